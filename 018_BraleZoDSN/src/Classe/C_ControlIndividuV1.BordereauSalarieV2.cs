/*
 * Builds one salarié's rows of a payroll recap and appends them, in a fixed order, to the shared
 * BordereauRecapPaieSalaries list. The order is a header with the name, then the contribution
 * lines code by code, then the reductions, then an empty row. Most lines come from the C_Cot
 * entries of a Ctp collection, chosen by their type: types "P" and "T" report P_AssiettePlaf, type
 * "D" reports P_AssietteAutre, and amounts are rounded to whole units half away from zero and
 * written with the invariant culture. Some blocks run only when a related total field is positive
 * or non-zero, and some drop "D" entries whose rate is zero. The method reads many instance
 * fields, so they must be filled before it runs, and it writes rounded values back into RedFillon
 * and RedLodeom (RedFillon capped as well), which later readers of those fields will see.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

using BraleZo.DSN.DAL;

namespace BraleZo.DSN.Classe
{
    public partial class C_ControlIndividuV1
    {
        /// <summary>
        /// Methode de chargement de l'état récapitulatif d'un salarié V2
        /// </summary>
        /// <param name="salarie"></param>
        private void LoadBordereauRecapPaieParSalarieV2(Salarie salarie)
        {
            // ADD Entete
            BordereauRecapPaieSalaries.Add(
                new C_BordereauRecapPaieSalarie
                {
                    Salarie = string.Format("{0} {1}", salarie.NomFamille, salarie.Prenoms)
                });

            #region Ajout CTP 100

            // Each C_Cot is fetched through its string key and cast. The switch handles only "T",
            // "P" and "D", so an entry of any other type adds no row. All rounding here uses
            // MidpointRounding.AwayFromZero, so 2.5 becomes 3 rather than the 2 that the default
            // to-even rounding would give.
            foreach (C_Cot c_cot in Ctp100.Keys.Cast<string>().Select(key => (C_Cot)Ctp100[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    // Type "T" is labelled as the 100A line and, like "P", takes its base from the
                    // capped assiette P_AssiettePlaf.
                    case "T":
                        // P_Taux goes through string.Format with no culture, so the rate uses the
                        // current culture's decimal separator, while Base and MontantPatronale
                        // always use a dot because of InvariantCulture.
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("100A Accident du travail {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("100P Base plafonnée {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    // Type "D" takes its base from P_AssietteAutre instead of P_AssiettePlaf: an
                    // entry with a capped assiette of 3428 and another assiette of 4000 shows 4000
                    // on its 100D line.
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("100D Base déplafonnée {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                } // 100

            #endregion
            #region Ajout CTP 296

            // Same three-way switch as the 100 block, applied to Ctp296. The rows keep the same
            // base and amount rules and use the 296 label prefix.
            foreach (C_Cot c_cot in Ctp296.Keys.Cast<string>().Select(key => (C_Cot)Ctp296[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    // "T" reads the capped assiette, as in the 100 block.
                    case "T":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("296A Accident du travail {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("296P Base plafonnée {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    // "D" reads P_AssietteAutre, as for 100D.
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("296D Base déplafonnée {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                } // 296

            #endregion

            #region Ajout CTP 161

            // Collects P_AssietteAutre from every Ctp161 entry without rounding; the sum is
            // rounded once after the loop, so fractions add up: 0.4 + 0.4 = 0.8 gives 1, where
            // rounding each value first would give 0.
            decimal assChom = 0;
            foreach (string key in Ctp161.Keys)
            {
                // The base of this row is the collection key itself, turned into a number;
                // Convert.ToDecimal on a string parses with the current culture and throws
                // FormatException when the key is not numeric. The row has no MontantPatronale.
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = string.Format("CTP_161_AT_Apprentis_loi_1979_{0}", key),
                        Base = Convert.ToDecimal(key).ToString(CultureInfo.InvariantCulture)
                    });
                // Convert.ToDecimal keeps the running sum in decimal whatever numeric type
                // P_AssietteAutre has.
                assChom += Convert.ToDecimal(((C_Cot)Ctp161[key]).P_AssietteAutre);
            }
            // The three counters start at zero and are filled through ref by the call below for
            // the period DebutPeriode to FinPeriode, using ClassBd.
            int effectif = 0, nbseance_chom = 0, nbseance_at = 0;
            C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(DebutPeriode, FinPeriode,
                ref effectif, ref nbseance_chom, ref nbseance_at, ClassBd);
            // Every Ctp701 key yields two rows with the same label: the first has the key parsed
            // as its base, the second has only the label. Keys must parse as numbers, as in the
            // 161 loop.
            foreach (string key in Ctp701.Keys)
            {
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = string.Format("CTP701_{0}", key),
                        Base = Convert.ToDecimal(key).ToString(CultureInfo.InvariantCulture)
                    });
                BordereauRecapPaieSalaries.Add(new C_BordereauRecapPaieSalarie { Libelle = string.Format("CTP701_{0}", key) });
            }
            // The Ctp161 sum is rounded half away from zero here: 120.4 + 80.3 = 200.7 gives a
            // base of 201.
            assChom = Math.Round(assChom, 0, MidpointRounding.AwayFromZero);
            // A sum that rounds to zero, such as 0.4, or an empty Ctp161, adds no CTP 455 row; the
            // row carries a base only.
            if (assChom != 0)
            {
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = "CTP 455 contribution ass chomage apprenti",
                        Base = assChom.ToString(CultureInfo.InvariantCulture)
                    });
            }
            #endregion
            #region Ajout CTP 332
            // For 332, "P" entries always give a row, while "D" entries need a non-zero rate; "T"
            // entries give no row.
            foreach (C_Cot c_cot in Ctp332.Keys.Cast<string>().Select(key => (C_Cot)Ctp332[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("332P FNAL {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        // A "D" entry whose rate is zero is dropped entirely, even when its
                        // assiette and amount are not zero.
                        if (c_cot.P_Taux != 0)
                        {
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("332D FNAL > 20 Salarié {0}%", c_cot.P_Taux),
                                    Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                        }
                        break;
                }

            #endregion

            #region Ajout CTP 900

            // 900 handles only "P" and "D"; a "T" entry in Ctp900 adds nothing. Neither case
            // checks the rate.
            foreach (C_Cot c_cot in Ctp900.Keys.Cast<string>().Select(key => (C_Cot)Ctp900[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("900P Transport {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("900D Transport {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                }

            #endregion
            #region Ajout CTP 450

            // Same "P"/"D" pattern for Ctp450: the capped assiette for "P", P_AssietteAutre for
            // "D", with no rate check.
            foreach (C_Cot c_cot in Ctp450.Keys.Cast<string>().Select(key => (C_Cot)Ctp450[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("450P Pénibilité universelle {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("450D Pénibilité universelle {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                }

            #endregion
            #region Ajout CTP 451

            // Same pattern for Ctp451, labelled 451P and 451D.
            foreach (C_Cot c_cot in Ctp451.Keys.Cast<string>().Select(key => (C_Cot)Ctp451[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("451P Pénibilité 1 facteur {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("451D Pénibilité 1 facteur {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                }

            #endregion
            #region Ajout CTP 452

            // Same pattern for Ctp452, labelled 452P and 452D.
            foreach (C_Cot c_cot in Ctp452.Keys.Cast<string>().Select(key => (C_Cot)Ctp452[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("452P Pénibilité Plus. facteurs {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("452D Pénibilité Plus. facteurs {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                }

            #endregion
            #region Ajout CTP 260

            // Same pattern for Ctp260. The rows fill only the employer amount column, whatever the
            // contribution.
            foreach (C_Cot c_cot in Ctp260.Keys.Cast<string>().Select(key => (C_Cot)Ctp260[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("260P CSG-RDS {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("260D CSG-RDS {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                }

            #endregion
            #region Ajout CTP 430

            // The whole 430 block depends on MtCpltAf being strictly positive: a zero or negative
            // total suppresses every 430 line, whatever Ctp430 holds.
            if (MtCpltAf > 0)
                foreach (C_Cot cot in Ctp430.Keys.Cast<string>().Select(key => (C_Cot)Ctp430[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("430P Complément cotisation AF {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            // As in 332, a "D" entry with a zero rate gives no row.
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("430D Complément cotisation AF {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 430
            #endregion
            #region Ajout CTP 437

            // The 437 block has the same gate on MtDedAf being strictly positive, checked before
            // Ctp437 is read.
            if (MtDedAf > 0)
                foreach (C_Cot cot in Ctp437.Keys.Cast<string>().Select(key => (C_Cot)Ctp437[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("437P Déduction cotisation AF {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            // Zero-rate "D" entries are skipped here too.
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("437D Déduction cotisation AF {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 437
            #endregion
            #region Ajout CTP 671 et 801
            // mtFillon holds the part of the reduction that goes to the 801 regularisation line.
            // It stays 0 when nothing is moved there, and then no 801 row is added.
            decimal mtFillon = 0M;
            // RedFillon is rounded half away from zero and written back to the field. A reduction
            // below 0.5 in magnitude therefore becomes 0 and produces no Fillon row at all.
            RedFillon = Math.Round(RedFillon, 0, MidpointRounding.AwayFromZero);
            if (RedFillon != 0)
            {
                // A positive value moves entirely into the regularisation with the opposite sign:
                // 50 gives mtFillon = -50. The 671P row then shows base -50 and amount 50, and the
                // 801 row shows -50 in both columns.
                if (RedFillon > 0)
                {
                    mtFillon = -RedFillon;
                }
                else
                {
                    // A negative value is capped at 28.1% of BaseFillon. With BaseFillon 1000 the
                    // cap is 281, so -300 gives mtFillon = -300 + 281 = -19 and RedFillon = -281.
                    // A value within the cap, such as -200, is left alone and gives no 801 row.
                    if ((-RedFillon) > BaseFillon * (decimal)28.1 / 100)
                    {
                        mtFillon = RedFillon + (BaseFillon * (decimal)28.1 / 100);
                        // The capped value is written back to the field and can carry decimals:
                        // BaseFillon 1001 gives -281.281.
                        RedFillon = -(BaseFillon * (decimal)28.1 / 100);
                    }
                }

                // decimal.Round with a digit count uses to-even rounding, unlike the AwayFromZero
                // rounding used elsewhere: -280.5 gives -280 here, where AwayFromZero would give
                // -281.
                decimal mtt = decimal.Round(RedFillon, 0);
                // The base is the negated amount, so a reduction of -281 shows base 281 and
                // employer amount -281.
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = string.Format("671P {0}", "Réduction Fillon"),
                        Base = (-mtt).ToString(CultureInfo.InvariantCulture),
                        MontantPatronale = mtt.ToString(CultureInfo.InvariantCulture),
                    });

                if (mtFillon != 0)
                {
                    // The regularisation is rounded the same to-even way, and the same value fills
                    // both base and amount: -19 gives -19 and -19.
                    mtt = decimal.Round(mtFillon, 0);
                    BordereauRecapPaieSalaries.Add(
                        new C_BordereauRecapPaieSalarie
                        {
                            Libelle = "801 Régularisation Fillon",
                            Base = mtt.ToString(CultureInfo.InvariantCulture),
                            MontantPatronale = mtt.ToString(CultureInfo.InvariantCulture)
                        });
                }
            }
            #endregion
            #region Ajout CTP 937
            // The AGS block runs when MtAgs is non-zero, so a negative total also lets the lines
            // through, unlike the strictly positive gates of 430 and 437. "D" entries here have no
            // rate check.
            if (MtAgs != 0)
                foreach (C_Cot cot in Ctp937.Keys.Cast<string>().Select(key => (C_Cot)Ctp937[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("937P AGS {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("937D AGS {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                    } // 937
            #endregion

            #region Ajout CTP assedic chomage
            // Each unemployment block has its own gate field and its own collection: MtChom24 with
            // Ctp343, AssChom64Norm with Ctp772, AssChom69 with Ctp293, AssChom79 with Ctp295 and
            // AssChom94 with Ctp327. Each gate is a non-zero test.
            if (MtChom24 != 0)
            {
                foreach (C_Cot cot in Ctp343.Keys.Cast<string>().Select(key => (C_Cot)Ctp343[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("343P Assedic chomage 24 {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            // In every unemployment block a "D" entry needs a non-zero rate to
                            // give a row, while "P" entries are always listed.
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("343D Assedic chomage 24 {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 343
            }
            if (AssChom64Norm != 0)
            {
                foreach (C_Cot cot in Ctp772.Keys.Cast<string>().Select(key => (C_Cot)Ctp772[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("772P Assedic chomage 64 {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("772D Assedic chomage 64 {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 772
            }
            if (AssChom69 != 0)
            {
                foreach (C_Cot cot in Ctp293.Keys.Cast<string>().Select(key => (C_Cot)Ctp293[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("293P Assedic chomage 69 {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("293D Assedic chomage 69 {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 293
            }
            if (AssChom79 != 0)
            {
                foreach (C_Cot cot in Ctp295.Keys.Cast<string>().Select(key => (C_Cot)Ctp295[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("295P Assedic chomage 79 {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("295D Assedic chomage 79 {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 295
            }
            if (AssChom94 != 0)
            {
                foreach (C_Cot cot in Ctp327.Keys.Cast<string>().Select(key => (C_Cot)Ctp327[key]))
                    switch (cot.P_TypeCotisation)
                    {
                        case "P":
                            BordereauRecapPaieSalaries.Add(
                                new C_BordereauRecapPaieSalarie
                                {
                                    Libelle = string.Format("327P Assedic chomage 94 {0}%", cot.P_Taux),
                                    Base = Math.Round(cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture),
                                    MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                        .ToString(CultureInfo.InvariantCulture)
                                });
                            break;
                        case "D":
                            if (cot.P_Taux != 0)
                            {
                                BordereauRecapPaieSalaries.Add(
                                    new C_BordereauRecapPaieSalarie
                                    {
                                        Libelle = string.Format("327D Assedic chomage 94 {0}%", cot.P_Taux),
                                        Base = Math.Round(cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture),
                                        MontantPatronale = Math.Round(cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                            .ToString(CultureInfo.InvariantCulture)
                                    });
                            }
                            break;
                    } // 327
            }

            #endregion
            #region Ajout CTP
            // The gate tests the amount MtForfsocbis, but the row shows the rounded assiette
            // AssForfsocbis as its base and has no amount. An assiette with a zero or negative
            // amount therefore gives no row.
            if (MtForfsocbis > 0)
            {
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = "012 Forfait social bis 20%",
                        Base = Math.Round(AssForfsocbis, 0, MidpointRounding.AwayFromZero)
                            .ToString(CultureInfo.InvariantCulture)
                    });
            }
            // Same rule for the 479 line: the gate is on MtForfsoc and the base comes from
            // AssForfsoc.
            if (MtForfsoc > 0)
            {
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = "479 Forfait social 8%",
                        Base =
                            Math.Round(AssForfsoc, 0, MidpointRounding.AwayFromZero)
                                .ToString(CultureInfo.InvariantCulture)
                    });
            }
            #endregion
            // The counters are zeroed before the second call, so whatever that call reads from
            // them starts at zero rather than at the earlier results.
            effectif = 0;
            nbseance_chom = 0;
            nbseance_at = 0;
            C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(DebutPeriode, FinPeriode,
                ref effectif, ref nbseance_chom, ref nbseance_at, ClassBd);
            // The overtime reduction is used as stored, without rounding. Its base is the value
            // and its amount is the negated value: 12.34 gives base 12.34 and amount -12.34, both
            // with a dot separator.
            if (MtRedHsupPat != 0)
            {
                const string ds = "004";
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = string.Format("{0} Réduction heures sup", ds),
                        Base = MtRedHsupPat.ToString(CultureInfo.InvariantCulture),
                        MontantPatronale = (-MtRedHsupPat).ToString(CultureInfo.InvariantCulture),
                    });
            }
            #region Ajout CTP
            // Same "P"/"D" pattern for Ctp027; "T" entries and other types add nothing.
            foreach (C_Cot c_cot in Ctp027.Keys.Cast<string>().Select(key => (C_Cot)Ctp027[key]))
                switch (c_cot.P_TypeCotisation)
                {
                    case "P":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("027P Fond financement syndicat {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssiettePlaf, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                    case "D":
                        BordereauRecapPaieSalaries.Add(
                            new C_BordereauRecapPaieSalarie
                            {
                                Libelle = string.Format("027D Fond financement syndicat {0}%", c_cot.P_Taux),
                                Base = Math.Round(c_cot.P_AssietteAutre, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture),
                                MontantPatronale = Math.Round(c_cot.P_MontantCotisation, 0, MidpointRounding.AwayFromZero)
                                    .ToString(CultureInfo.InvariantCulture)
                            });
                        break;
                }
            // RedLodeom is rounded half away from zero and written back to the field before the
            // test, so a value such as 0.3 becomes 0 and adds no LODEOM row.
            RedLodeom = Math.Round(RedLodeom, 0, MidpointRounding.AwayFromZero);
            if (RedLodeom != 0)
            {
                string ds;
                // The code depends on ip_renfort_lodeom: "O" gives 463 or 473, "S" or "R" gives
                // 464 or 474, and any other value gives 462 or 472. Within each pair, ip_cice
                // equal to "O" picks the 46x code. For example, renfort "R" with cice "N" gives
                // 474. The string comparisons are exact and case-sensitive, so "o" goes to the
                // last branch.
                if (InfosPaye.ip_renfort_lodeom == "O")
                {
                    ds = InfosPaye.ip_cice == "O" ? "463" : "473";
                }
                else if (InfosPaye.ip_renfort_lodeom == "S" || InfosPaye.ip_renfort_lodeom == "R")
                {
                    ds = InfosPaye.ip_cice == "O" ? "464" : "474";
                }
                else
                {
                    ds = InfosPaye.ip_cice == "O" ? "462" : "472";
                }
                // The LODEOM row has only an employer amount, with the rounded reduction in
                // whatever sign it holds, and no base.
                BordereauRecapPaieSalaries.Add(
                    new C_BordereauRecapPaieSalarie
                    {
                        Libelle = string.Format("{0} Réduction LODEOM", ds),
                        MontantPatronale = RedLodeom.ToString(CultureInfo.InvariantCulture),
                    });
            }
            #endregion
            // A row with every field left at its default is appended after the salarié's lines,
            // ending this salarié's block in the list.
            BordereauRecapPaieSalaries.Add(
                new C_BordereauRecapPaieSalarie
                {
                });
        }
    }
}
