/*
 * Builds the recap lines of the contribution slip from totals already held on this object.
 * LoadBordereauRecapPaiesV2 starts a fresh BordereauRecapPayes list and walks a fixed sequence of
 * CTP sections. Most sections turn each C_Cot in a keyed collection into one line chosen by its
 * type code. Others add lines from collection keys or from running totals such as the Fillon and
 * LODEOM reductions. Several sections run only when a matching amount field is non-zero, and the
 * overtime code depends on headcounts read through F_CalculerEffectifCgssV2. The Ctp collections
 * and amount fields must be filled before the call, and RedFillon and RedLodeom are rewritten in
 * place.
 */
using BraleZo.RecupErreur;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Classe
{
    public partial class C_ControlIndividuV1
    {
        /// <summary>
        /// Amounts are rounded to whole units with MidpointRounding.AwayFromZero, so 12.5 becomes
        /// 13 and -12.5 becomes -13. They are written with the invariant culture, so the Base and
        /// MontantPatronale text does not depend on the thread's culture.
        /// </summary>
        private void LoadBordereauRecapPaiesV2()
        {
            // Lines from an earlier call are dropped rather than appended to. Lines then appear in
            // the order of the sections below, and within a section in the order that collection's
            // Keys enumerates.
            BordereauRecapPayes = new List<C_BordereauRecapPaye>();
            // Sums the unrounded P_AssietteAutre of the CTP 161 entries. It is rounded once, after
            // the CTP 701 lines, and decides whether the CTP 455 line is added.
            decimal BaseCQue215 = 0;
            //CTP 100
            foreach (C_Cot p in Ctp100.Keys.Cast<string>().Select(key => (C_Cot)Ctp100[key]))
            {
                // Type "T" appears only in the 100 and 296 sections and uses the capped base
                // P_AssiettePlaf, like "P". A type code not listed in a switch produces no line at
                // all.
                switch (p.P_TypeCotisation)
                {
                    case "T":
                        // Example: P_AssiettePlaf 2345.5 and P_MontantCotisation 35.18 give Base
                        // "2346" and MontantPatronale "35".
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("100A Accident du travail {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("100P Base plafonnée {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        // Type "D" takes its base from P_AssietteAutre instead of P_AssiettePlaf,
                        // while the amount still comes from P_MontantCotisation. Every per-type
                        // section below keeps this P-plafonnée and D-autre split.
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("100D Base déplafonnée {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            //CTP 296
            foreach (C_Cot p in Ctp296.Keys.Cast<string>().Select(key => (C_Cot)Ctp296[key]))
            {
                // Same mapping as the CTP 100 section, with 296 as the label prefix.
                switch (p.P_TypeCotisation)
                {
                    case "T":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("296A Accident du travail {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("296P Base plafonnée {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("296D Base déplafonnée {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            //CTP 161
            BaseCQue215 = 0;
            // Here the key itself is the displayed base, so each key must convert to a decimal.
            // Otherwise Convert.ToDecimal throws, and the exception leaves BordereauRecapPayes
            // only partly filled.
            foreach (var key in Ctp161.Keys)
            {
                // These lines set only Libelle and Base. MontantPatronale keeps the default that
                // C_BordereauRecapPaye gives it.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("CTP_161_AT_Apprentis_loi_1979_{0}", key), Base = Convert.ToDecimal(key).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                // Example: two entries with P_AssietteAutre 410.4 and 89.3 bring the total to
                // 499.7.
                BaseCQue215 += Convert.ToDecimal(((C_Cot)Ctp161[key]).P_AssietteAutre);
            }

            int iNbSalaries = 0, iNbSalSup11 = 0, iNbFirm = 0;
            // Fills three counters through ref from the period bounds and ClassBd. Each counter is
            // set to zero before the call.
            C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(DebutPeriode, FinPeriode, ref iNbSalaries, ref iNbSalSup11, ref iNbFirm, ClassBd);

            foreach (var key in Ctp701.Keys)
            {
                // Each CTP 701 key yields two lines with the same label. The first shows the key,
                // converted to a decimal, as the base, and the second has only its label set.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("CTP701_{0}", key), Base = Convert.ToDecimal(key).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("CTP701_{0}", key) });
            }
            // The total is rounded only after every CTP 161 entry is summed, which can differ from
            // summing rounded entries. 410.4 and 89.3 give 500 here, while 410 plus 89 would give
            // 499.
            BaseCQue215 = Math.Round(BaseCQue215, 0, MidpointRounding.AwayFromZero);
            // A zero total, which includes an empty Ctp161, adds no CTP 455 line.
            if (BaseCQue215 != 0)
            {
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = "CTP 455 contribution ass chomage apprenti", Base = BaseCQue215.ToString(System.Globalization.CultureInfo.InvariantCulture) });
            }
            //CTP 332
            foreach (C_Cot p in Ctp332.Keys.Cast<string>().Select(key => (C_Cot)Ctp332[key]))
            {
                // CTP 332 has no "T" case, so only P and D entries produce lines.
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("332P FNAL {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        // In the D case a zero rate suppresses the line, while a non-zero rate is
                        // listed even if its base or amount is zero. Sections 430, 437, 343, 772,
                        // 293, 295 and 327 apply the same filter. The P case never filters.
                        if (p.P_Taux != 0)
                        {
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("332D FNAL > 20 Salarié {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        }
                        break;
                }
            }
            //CTP 900
            foreach (C_Cot p in Ctp900.Keys.Cast<string>().Select(key => (C_Cot)Ctp900[key]))
            {
                // CTP 900 and the following 450, 451, 452 and 260 sections use the plain P/D
                // mapping with no rate filter, so zero-rate entries still produce lines.
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("900P Transport {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("900D Transport {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            //Péniblité
            //CTP 450
            foreach (C_Cot p in Ctp450.Keys.Cast<string>().Select(key => (C_Cot)Ctp450[key]))
            {
                // The three hardship sections 450, 451 and 452 differ only in their label prefix
                // and text.
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("450P Pénibilité universelle {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("450D Pénibilité universelle {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            //CTP 451
            foreach (C_Cot p in Ctp451.Keys.Cast<string>().Select(key => (C_Cot)Ctp451[key]))
            {
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("451P Pénibilité 1 facteur {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("451D Pénibilité 1 facteur {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            //CTP 452
            foreach (C_Cot p in Ctp452.Keys.Cast<string>().Select(key => (C_Cot)Ctp452[key]))
            {
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("452P Pénibilité Plus. facteurs {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("452D Pénibilité Plus. facteurs {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }

            //CTP 260
            foreach (C_Cot p in Ctp260.Keys.Cast<string>().Select(key => (C_Cot)Ctp260[key]))
            {
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("260P CSG-RDS {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("260D CSG-RDS {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            //CTP 430
            if (MtCpltAf > 0)
            {
                // The whole section is skipped unless MtCpltAf is strictly positive, even when
                // Ctp430 holds entries. A negative MtCpltAf also skips it.
                foreach (C_Cot p in Ctp430.Keys.Cast<string>().Select(key => (C_Cot)Ctp430[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("430P Complément cotisation AF {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("430D Complément cotisation AF {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }
            //CTP 437
            if (MtDedAf > 0)
            {
                // Gated like CTP 430, but on MtDedAf being strictly positive.
                foreach (C_Cot p in Ctp437.Keys.Cast<string>().Select(key => (C_Cot)Ctp437[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("437P Déduction cotisation AF {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("437D Déduction cotisation AF {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }
            //CTP 671P
            decimal dReductionFillon = 0;
            // The rounded value is written back into the field. Any code reading RedFillon after
            // this call sees the rounded, and possibly capped, value.
            RedFillon = Math.Round(RedFillon, 0, MidpointRounding.AwayFromZero);
            // A total that rounds to zero, such as 0.4, adds neither the 671P nor the 801 line.
            if (RedFillon != 0)
            {
                // A positive total is reversed in full, so the 671P and 801 lines cancel. Example:
                // 120.4 rounds to 120, giving 671P with Base -120 and MontantPatronale 120, then
                // 801 with Base 120 and MontantPatronale -120.
                if (RedFillon > 0)
                {
                    dReductionFillon = -RedFillon;
                }
                else if (-RedFillon > BaseFillon * Convert.ToDecimal(28.1) / 100)
                {
                    // A negative total whose size exceeds 28.1% of BaseFillon is capped, and the
                    // excess goes to the 801 line. Example: BaseFillon 1000 gives a cap of 281, so
                    // RedFillon -300 leaves dReductionFillon at -19.
                    dReductionFillon = RedFillon + BaseFillon * Convert.ToDecimal(28.1) / 100;
                    // RedFillon is overwritten with the cap, which may carry decimals. BaseFillon
                    // 1005 gives -282.405, which the next step turns into -282.
                    RedFillon = -(BaseFillon * Convert.ToDecimal(28.1) / 100);
                }
                // This rounding uses the default to-even mode. RedFillon is already whole unless
                // it was capped, so only a capped value ending in exactly .5 is affected, e.g.
                // -140.5 becomes -140.
                decimal RedFillonArrondi = Math.Round(RedFillon, 0);
                // Base is the negation of the amount, so a capped reduction of -281 shows as Base
                // 281 and MontantPatronale -281.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("671P {0}", "Réduction Fillon"), Base = (-RedFillonArrondi).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = RedFillonArrondi.ToString(System.Globalization.CultureInfo.InvariantCulture) });
                // A negative total within the cap leaves dReductionFillon at zero, so only the
                // 671P line is added.
                if (dReductionFillon != 0)
                {
                    // Example: the -19 excess from the capped case yields Base 19 and
                    // MontantPatronale -19.
                    decimal RedFillon801 = Math.Round(dReductionFillon, 0);
                    BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = "801 Régularisation Fillon", Base = (-RedFillon801).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = RedFillon801.ToString(System.Globalization.CultureInfo.InvariantCulture) });
                }
            }
            //CTP 937
            if (MtAgs != 0)
            {
                // Gated on MtAgs being non-zero, so, unlike 430 and 437, a negative total still
                // lists the entries.
                foreach (C_Cot p in Ctp937.Keys.Cast<string>().Select(key => (C_Cot)Ctp937[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("937P AGS {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("937D AGS {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                    }
                }
            }
            // CTP 343 Assurance chomage 24
            if (MtChom24 != 0)
            {
                // The unemployment sections 343, 772, 293, 295 and 327 each run only when their
                // own total is non-zero. Each drops D entries whose rate is zero.
                foreach (C_Cot p in Ctp343.Keys.Cast<string>().Select(key => (C_Cot)Ctp343[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("343P Assedic chomage 24 {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("343D Assedic chomage 24 {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }
            // CTP 772 Assurance chomage 64
            if (AssChom64Norm != 0)
            {
                // The gate here is AssChom64Norm, not an Mt-prefixed total as in the 343 section.
                foreach (C_Cot p in Ctp772.Keys.Cast<string>().Select(key => (C_Cot)Ctp772[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("772P Assedic chomage 64 {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("772D Assedic chomage 64 {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }

            // CTP 293 assurance chomage 69
            if (AssChom69 != 0)
            {
                foreach (C_Cot p in Ctp293.Keys.Cast<string>().Select(key => (C_Cot)Ctp293[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("293P Assedic chomage 69 {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("293D Assedic chomage 69 {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }
            // CTP 295 Assurance chomage 79
            if (AssChom79 != 0)
            {
                foreach (C_Cot p in Ctp295.Keys.Cast<string>().Select(key => (C_Cot)Ctp295[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("295P Assedic chomage 79 {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("295D Assedic chomage 79 {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }
            //CTP 327 Assurance chomage 94
            if (AssChom94 != 0)
            {
                foreach (C_Cot p in Ctp327.Keys.Cast<string>().Select(key => (C_Cot)Ctp327[key]))
                {
                    switch (p.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("327P Assedic chomage 94 {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            break;
                        case "D":
                            if (p.P_Taux != 0)
                            {
                                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("327D Assedic chomage 94 {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                            }
                            break;
                    }
                }
            }

            // Forfait social bis
            if (MtForfsocbis > 0)
            {
                // Added only when MtForfsocbis is strictly positive. The line shows the rounded
                // AssForfsocbis as its base and sets no MontantPatronale.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = "012 Forfait social bis 20%", Base = Math.Round(AssForfsocbis, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
            }

            // Forfait social
            if (MtForfsoc > 0)
            {
                // Same pattern as the bis line: gated on MtForfsoc being positive and showing the
                // rounded AssForfsoc.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = "479 Forfait social 8%", Base = Math.Round(AssForfsoc, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
            }
            // Réduction heures sup
            int iNbSalSup20 = 0, iNbSalPres20 = 0, iNbSalInf20 = 0;
            // The counters are filled by position. The method's second ref parameter lands in
            // iNbSalInf20, and that value is the one compared with 20 below.
            C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(DebutPeriode, FinPeriode, ref iNbSalSup20, ref iNbSalInf20, ref iNbSalPres20, ClassBd);
            int iNbSalSup20P = iNbSalInf20;

            if (MtRedHsupPat != 0)
            {
                string cTauxRedHSup;

                // Example: a count of 20 selects code 004 and 21 selects 005. The boundary value
                // 20 falls in the 004 case.
                if (iNbSalSup20P <= 20)
                {
                    cTauxRedHSup = "004";
                }
                else
                {
                    cTauxRedHSup = "005";
                }
                // MtRedHsupPat is shown unrounded as Base and negated as the amount, so 37.25
                // appears as Base 37.25 and MontantPatronale -37.25.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("{0} Réduction heures sup", cTauxRedHSup), Base = MtRedHsupPat.ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = (-MtRedHsupPat).ToString(System.Globalization.CultureInfo.InvariantCulture) });
            }
            //CTP 027
            foreach (C_Cot p in Ctp027.Keys.Cast<string>().Select(key => (C_Cot)Ctp027[key]))
            {
                // CTP 027 maps P and D with no rate filter, like CTP 900.
                switch (p.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("027P Fond financement syndicat {0}%", p.P_Taux), Base = Math.Round(p.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                    case "D":
                        BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("027D Fond financement syndicat {0}%", p.P_Taux), Base = Math.Round(p.P_AssietteAutre, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture), MontantPatronale = Math.Round(p.P_MontantCotisation, 0, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture) });
                        break;
                }
            }
            // The rounded value is stored back into RedLodeom. A total under 0.5 in size therefore
            // rounds to zero and adds no line.
            RedLodeom = Math.Round(RedLodeom, 0, MidpointRounding.AwayFromZero);
            if (RedLodeom != 0)
            {
                string Codecice;
                // Two flags choose the code. ip_renfort_lodeom picks the pair, and ip_cice equal
                // to "O" picks the 46x code over the 47x one.
                if (InfosPaye.ip_renfort_lodeom == "O")
                {
                    Codecice = InfosPaye.ip_cice == "O" ? "463" : "473";
                }
                else if (InfosPaye.ip_renfort_lodeom == "S" || InfosPaye.ip_renfort_lodeom == "R")
                {
                    // S and R share the same pair. Example: renfort "R" with ip_cice "N" gives
                    // 474.
                    Codecice = InfosPaye.ip_cice == "O" ? "464" : "474";
                }
                else
                {
                    // Any other renfort value, including empty or null, falls back to 462 or 472.
                    Codecice = InfosPaye.ip_cice == "O" ? "462" : "472";
                }
                // Only MontantPatronale is set, from the rounded RedLodeom with its sign kept as
                // it is. Base stays at the type's default.
                BordereauRecapPayes.Add(new C_BordereauRecapPaye() { Libelle = string.Format("{0} Réduction LODEOM", Codecice), MontantPatronale = RedLodeom.ToString(System.Globalization.CultureInfo.InvariantCulture) });
            }
        }
    }
}
