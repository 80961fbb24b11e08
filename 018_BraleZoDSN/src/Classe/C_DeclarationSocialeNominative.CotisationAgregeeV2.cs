/*
 * Builds the aggregated contribution rows for one declaration period by emptying CotisationAgregee
 * and then calling AddNewCotisationAgregee once per row, passing a label, a code, a base
 * qualifier, a rate, a base and an amount. Rows come from two sources: the per-code collections of
 * C_Cot entries, read in a fixed sequence of loops, and scalar totals held on this object or
 * exposed by C_DataService. Which rows appear depends on each entry's type letter, the period
 * start date, flags from InfosPaye, C_DataService and C_DsnService, and whether a total is
 * nonzero. Values are rounded to whole units and written back before they are declared, so after a
 * run the entries and fields hold those rounded values. A 332 entry of type "D" or a 236 entry of
 * type "P" throws, which ends the run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        public partial class C_SousGroupeCotisationBordereau : C_SousGroupe
        {
            /// <summary>
            /// Returns nothing. Its effects are the rows passed to AddNewCotisationAgregee and the
            /// rounded values left in the C_Cot entries and in this object's fields. The blocks run
            /// top to bottom, so an exception thrown in the 332 or 236 loop stops every block after
            /// it.
            /// </summary>
            private void LoadSousGroupeCotisationAgregeeV2()
            {
                // The list is created only when it is null. On later calls the same instance is
                // kept and emptied, so any code holding a reference to it sees the rebuilt
                // contents rather than a new list.
                if (CotisationAgregee == null)
                {
                    // A new empty list is needed here because Clear on the next line would
                    // otherwise be called on null.
                    CotisationAgregee = new List<C_SousGroupeCotisationAgregee>();
                }
                // Clearing makes each call start from an empty list, so the rows of an earlier
                // call are not kept alongside the new ones.
                CotisationAgregee.Clear();

                // Each key is cast to string, and its value is looked up and cast to C_Cot; a
                // non-string key or a value of another type throws InvalidCastException. The type
                // letter then picks the row. "T" gives an other-base row carrying the entry's
                // rate, "P" gives a capped-base row with a zero rate, and "D" or any other letter
                // gives nothing.
                foreach (C_Cot cle in Ctp100.Keys.Cast<string>().Select(key => (C_Cot)(Ctp100[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "T":
                            // Math.Round on a decimal with AwayFromZero and no digit count rounds
                            // to a whole unit: 1234.50 becomes 1235, 1234.49 becomes 1234 and -7.5
                            // becomes -8. The result is written back into the entry, so a second
                            // call finds whole numbers and leaves them unchanged.
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            // The base and amount are read from the entry after the assignments
                            // above, so the row carries the same whole values that the entry now
                            // holds.
                            AddNewCotisationAgregee("100A Accident du travail", "100",
                                              C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            // The capped row declares P_AssiettePlaf rather than P_AssietteAutre
                            // and passes 0.0000M as its rate. It still carries the entry's rounded
                            // amount.
                            AddNewCotisationAgregee("100P Base plafonnée", "100",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.0000M, cle.P_AssiettePlaf, cle.P_MontantCotisation);
                            break;
                        case "D":
                            break;
                    }
                }

                // This loop has the same shape as the 100 loop, keyed on code "863". Only "T" and
                // "P" entries give rows, and each of them rounds the base it declares as well as
                // the amount.
                foreach (C_Cot cle in Ctp863.Keys.Cast<string>().Select(key => (C_Cot)(Ctp863[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "T":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("863A Accident du travail", "863",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            // The 863 capped row keeps the entry's rounded amount, as the 100
                            // capped row does. The 296 and 963 capped rows below declare a zero
                            // amount instead.
                            AddNewCotisationAgregee("863P Base plafonnée", "863",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.0000M, cle.P_AssiettePlaf, cle.P_MontantCotisation);
                            break;
                        case "D":
                            break;
                    }
                }

                // Here the collection's Values are enumerated directly. The foreach casts each
                // value to C_Cot, so a value of another type throws InvalidCastException at that
                // point.
                foreach (C_Cot cle in Ctp296.Values)
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "T":

                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            // The "T" branch of 296 matches the 100 and 863 ones: it sends the
                            // entry's rate, its rounded other base and its rounded amount.
                            AddNewCotisationAgregee("296A Accident du travail", "296",
                                              C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);

                            break;
                        case "P":

                            // This branch rounds only the capped base. P_MontantCotisation is left
                            // as it is, and the row declares 0.00M as its amount.
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("296P Base plafonnée", "296",
                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.0000M, cle.P_AssiettePlaf, 0.00M);

                            break;
                        case "D":
                            break;
                    }
                }

                // This loop mirrors the 296 loop for code "963". "T" entries give a rated
                // other-base row with their amount, and "P" entries give a capped-base row with
                // zero rate and zero amount.
                foreach (C_Cot cle in Ctp963.Values)
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "T":

                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("963A Accident du travail", "963",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);

                            break;
                        case "P":

                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("963P Base plafonnée", "963",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.0000M, cle.P_AssiettePlaf, 0.00M);

                            break;
                        case "D":
                            break;
                    }
                }

                // The period start date splits this section in two. A start before 1 January 2019
                // emits the 161, 701-or-705 and 455 rows, and any later start emits the 726 and
                // 423 rows instead. For example, a period starting 1 December 2018 takes the first
                // branch, and one starting 1 January 2019 takes the second.
                if (this.DebutPeriode < new DateTime(2019, 1, 1))
                {
                    // This is a running total of the rounded 161 bases. After the 701 loop it
                    // decides whether a 455 row is emitted, and it supplies that row's base.
                    decimal Mt161AssAprenti = 0M;
                    // This loop has no type switch, so every 161 entry yields one row whatever its
                    // P_TypeCotisation.
                    foreach (string key in Ctp161.Keys)
                    {
                        ((C_Cot)(Ctp161[key])).P_AssietteAutre = Math.Round(((C_Cot)(Ctp161[key])).P_AssietteAutre, MidpointRounding.AwayFromZero);
                        // The key serves two purposes: it is appended to the label, and it is
                        // converted to a decimal that becomes the row's rate. Convert.ToDecimal on
                        // a string parses with the current culture, so a key that is not a number
                        // in that culture throws FormatException. With key "1.5" under a culture
                        // that uses "." as its decimal separator, the label ends in "_1.5" and the
                        // rate is 1.5.
                        AddNewCotisationAgregee("CTP_161_AT_Apprentis_loi_1979_" + key, "161"
                            , C_Enum.EQualifiantAssiette.AutreAssiette, Convert.ToDecimal(key), ((C_Cot)Ctp161[key]).P_AssietteAutre, 0.00M);
                        // The base is rounded before it is added, so the total is a sum of whole
                        // units. For example, bases 1000.40 and 200.60 round to 1000 and 201,
                        // giving 1201.
                        Mt161AssAprenti += Convert.ToDecimal(((C_Cot)Ctp161[key]).P_AssietteAutre);
                    }

                    // These three counters are filled by reference by the call below, and only
                    // nbsalarieAt is read afterwards.
                    int nbsalrarifreintegrAt = 0;
                    int nbsalarieAt = 0;
                    int effectifAt = 0;

                    // The static method receives the attachment period's start and end dates, with
                    // their time parts dropped by .Date, together with C_DataService.ClassBd.
                    C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(this.RattachementDebut.Date, this.RattachementFin.Date,
                       ref nbsalrarifreintegrAt, ref nbsalarieAt, ref effectifAt, C_DataService.ClassBd);

                    // The headcount threshold picks the code for every row of the Ctp701 loop. A
                    // count of 19 gives "701", and a count of 20 or more gives "705".
                    string codeAt = nbsalarieAt >= 20 ? "705" : "701";

                    // The entries always come from Ctp701, whichever code was chosen; only the
                    // label and code sent with them change.
                    foreach (C_Cot cle in Ctp701.Values)
                    {
                        switch (cle.P_TypeCotisation)
                        {
                            case "T":

                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                // The label is built from the same string as the code, so the two
                                // always agree. With 25 employees the row is labelled "705A
                                // Accident du travail" and sent with code "705".
                                AddNewCotisationAgregee(codeAt + "A Accident du travail", codeAt,
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                                break;
                            case "P":

                                // As in the 296 and 963 loops, this capped branch rounds only the
                                // base and declares zero rate and zero amount.
                                cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee(codeAt + "P Base plafonnée", codeAt,
                                      C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, cle.P_AssiettePlaf, 0.00M);

                                break;
                            case "D":
                                break;
                        }
                    }

                    // Each term of the total was already rounded, so this call leaves the total
                    // unchanged.
                    Mt161AssAprenti = Math.Round(Mt161AssAprenti, MidpointRounding.AwayFromZero);

                    // A 455 row is emitted only when the 161 bases sum to something other than
                    // zero, including a negative sum. It declares that sum as its base with zero
                    // rate and zero amount, so with no 161 entries no row appears.
                    if (Mt161AssAprenti != 0)
                        AddNewCotisationAgregee("CTP 455 contribution ass chomage apprenti",
                      "455", C_Enum.EQualifiantAssiette.AutreAssiette,
                      0.00M, Mt161AssAprenti, 0.00M);
                }
                else
                {
                    // From 2019 onward, "T" and "P" entries of Ctp726 give rows as in the 100
                    // loop. There is no "D" case, so "D" entries and any other letter leave the
                    // switch without a row.
                    foreach (C_Cot cle in Ctp726.Values)
                    {
                        switch (cle.P_TypeCotisation)
                        {
                            case "T":
                                // Unlike the 296, 963 and 701 loops, the "P" branch here rounds
                                // the amount and declares it.
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("726A Accident du travail", "726",
                                                        C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                                break;

                            case "P":
                                cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("726P Base plafonnée", "726",
                                                      C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.0000M, cle.P_AssiettePlaf, cle.P_MontantCotisation);
                                break;
                        }
                    }

                    // Every Ctp423 entry produces a row whatever its type letter. The row carries
                    // the entry's rate, its rounded other base and its rounded amount.
                    foreach (C_Cot cle in Ctp423.Values)
                    {
                        // Both values are rounded for every entry before its row is added.
                        cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                        cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                        AddNewCotisationAgregee("423 contribution assurance chomage apprenti",
                                                "423", C_Enum.EQualifiantAssiette.AutreAssiette,
                                                    cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                    }
                }

                // Only capped entries are valid here. A "P" entry gives a rated capped-base row,
                // while a "D" entry throws and ends the whole method, so none of the later blocks
                // run on that call. Other letters are skipped.
                foreach (C_Cot cle in Ctp332.Keys.Cast<string>().Select(key => (C_Cot)(Ctp332[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("332P FNAL", "332",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":

                            // The message names the code. Nothing in this method catches the
                            // exception, so it reaches the caller of this method.
                            throw new Exception("Probleme Fnal déplafonnée code 332 ");
                    }
                }

                // This loop applies the reverse of the 332 rule: a "P" entry throws, and only "D"
                // entries can yield a row.
                foreach (C_Cot cle in Ctp236.Keys.Cast<string>().Select(key => (C_Cot)(Ctp236[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            throw new Exception("Probleme Fnal plafonnée code 236 ");
                        case "D":
                            // A "D" entry with a zero rate is skipped entirely, with no rounding
                            // and no row. Any nonzero rate, including a negative one, is declared.
                            if (cle.P_Taux != 0.0000M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("236 FNAL > 20 Salarié", "236",
                                                      C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }
                // Both branches pass CodeInseeCommune as an extra final argument, which no other
                // row in this method does. "P" declares the capped base and "D" the other base,
                // both with the entry's rate.
                foreach (C_Cot cle in Ctp900.Keys.Cast<string>().Select(key => (C_Cot)(Ctp900[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("900P Transport", "900",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation, CodeInseeCommune);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("900D Transport", "900",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation, CodeInseeCommune);
                            break;
                    }
                }

                // The 450, 451 and 452 loops share one pattern. "P" gives a capped-base row and
                // "D" gives an other-base row, each with the entry's rate and rounded amount and
                // with no zero-rate filter. Other letters are ignored.
                foreach (C_Cot cle in Ctp450.Keys.Cast<string>().Select(key => (C_Cot)(Ctp450[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("450P Pénibilité universelle", "450",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("450D Pénibilité universelle", "450",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                    }
                }

                // This loop uses the same pattern as the 450 loop, with code "451" and its own
                // labels in both branches.
                foreach (C_Cot cle in Ctp451.Keys.Cast<string>().Select(key => (C_Cot)(Ctp451[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("451P Pénibilité 1 facteur", "451",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("451D Pénibilité 1 facteur", "451",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                    }
                }

                // This loop uses the same pattern again for code "452". Each branch rounds only
                // the base that its qualifier declares, together with the amount.
                foreach (C_Cot cle in Ctp452.Keys.Cast<string>().Select(key => (C_Cot)(Ctp452[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("452P Pénibilité Plus. facteurs", "452",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("452D Pénibilité Plus. facteurs", "452",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                    }
                }

                // Code 260 accepts both letters with no rate filter, and each branch declares the
                // base that matches its qualifier.
                foreach (C_Cot cle in Ctp260.Keys.Cast<string>().Select(key => (C_Cot)(Ctp260[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("260P CSG-RDS", "260",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("260D CSG-RDS", "260",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                    }
                }

                // Capped entries always give a row, but uncapped ones need a nonzero rate, the
                // same filter used for 236.
                foreach (C_Cot cle in Ctp430.Keys.Cast<string>().Select(key => (C_Cot)(Ctp430[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("430P Complément cotisation AF", "430",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            // For example, a "D" entry with rate 0.00 produces no row, and its
                            // base and amount are left unrounded in the entry.
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("430D Complément cotisation AF", "430",
                                                      C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }

                // As with 430, capped entries always give a row and uncapped ones need a nonzero
                // rate. Both rows declare the amount through Math.Abs.
                foreach (C_Cot cle in Ctp437.Keys.Cast<string>().Select(key => (C_Cot)(Ctp437[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            // Rounding happens before Math.Abs, so -150.50 becomes -151 and is
                            // declared as 151. The row always carries a non-negative amount, while
                            // the value kept in the entry stays negative.
                            AddNewCotisationAgregee("437P Déduction cotisation AF", "437",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, Math.Abs(cle.P_MontantCotisation));

                            break;
                        case "D":
                            // The uncapped branch declares the other base P_AssietteAutre that it
                            // rounds, and it sends the code "437" without a letter suffix.
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("437 Déduction cotisation AF", "437",
                                                      C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, Math.Abs(cle.P_MontantCotisation));
                            }
                            break;
                    }
                }

                #region Calcul réduction Fillon et Régul

                // This block runs for any nonzero RedFillon. Its sign picks a reduction row or a
                // regularisation row, and Montant_Total_Reduction_Chomage picks the code family: a
                // nonzero value gives 668 or 669, and zero gives 671 or 801.
                if (this.RedFillon != 0.00M)
                {
                    // Rounding happens before the sign test, so a value such as 0.30 passes the
                    // nonzero check above, becomes 0, fails the greater-than-zero test and takes
                    // the regularisation branch with a base of 0.
                    this.RedFillon = Math.Round(this.RedFillon, MidpointRounding.AwayFromZero);

                    if (this.Montant_Total_Reduction_Chomage != 0.00M)
                    {
                        if (this.RedFillon > 0.00M)
                        {
                            // A positive value is declared as the amount, with zero rate and zero
                            // base.
                            AddNewCotisationAgregee(
                                string.Format("668P {0}", "Réduction générale étendue"),
                                "668", C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, 0.00M, this.RedFillon);
                        }
                        else
                        {
                            // A negative value is negated into the base, with a zero amount. For
                            // example, -42.50 rounds to -43 and is declared as base 43.
                            AddNewCotisationAgregee("669 Régularisation de réduction générale étendue", "669"
                                , C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, -this.RedFillon, 0.00M);
                        }
                    }
                    else
                    {
                        // The same sign split applies when Montant_Total_Reduction_Chomage is
                        // zero, using codes 671 and 801.
                        if (this.RedFillon > 0.00M)
                        {
                            AddNewCotisationAgregee(
                                    string.Format("671P {0}", "Réduction Fillon"),
                                    "671", C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, 0.00M, this.RedFillon);
                        }
                        else
                        {
                            AddNewCotisationAgregee("801 Régularisation Fillon", "801",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, -this.RedFillon, 0.00M);
                        }
                    }
                }

                #endregion
                #region Calcul CICE

                // Both conditions must hold: the InfosPaye flag must equal "O" exactly, since the
                // string comparison is case-sensitive, and the period must start before 1 January
                // 2019.
                if (this.InfosPaye.ip_cice == "O" && this.DebutPeriode < new DateTime(2019, 1, 1))
                {
                    decimal ctp400_Montant_Total_CICE;

                    // F_CalculerCice receives only the end date of the attachment period and
                    // returns the total through its out parameter. The row below declares that
                    // total as its base, with zero rate and zero amount, and is emitted even when
                    // the total is zero.
                    C_DeclarationSocialeNominative.F_CalculerCice(this.RattachementFin.Date,
                        out ctp400_Montant_Total_CICE, C_DataService.ClassBd);

                    // The rounding is applied after the out value arrives, so a total of 1234.5 is
                    // declared as 1235.
                    ctp400_Montant_Total_CICE = Math.Round(ctp400_Montant_Total_CICE, MidpointRounding.AwayFromZero);

                    AddNewCotisationAgregee("400D CICE", "400", C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M, ctp400_Montant_Total_CICE, 0.00M);
                }

                #endregion

                // For 937, "P" gives a capped-base row and "D" an other-base row. Both are always
                // emitted for those letters, with no zero-rate filter.
                foreach (C_Cot cle in Ctp937.Keys.Cast<string>().Select(key => (C_Cot)(Ctp937[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("937P AGS", "937", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("937D AGS", "937", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                    }
                }

                #region Assurance chomage aux taux normaux
                // From here through the 327 loop, the "D" branch of each loop has the zero-rate
                // filter, while "P" entries always yield a row.
                foreach (C_Cot cle in Ctp343.Keys.Cast<string>().Select(key => (C_Cot)(Ctp343[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("343P Assedic chomage 24", "343", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("343D Assedic chomage 24", "343", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }

                // Code 772 follows the 343 rules exactly. Only the code and labels differ.
                foreach (C_Cot cle in Ctp772.Keys.Cast<string>().Select(key => (C_Cot)(Ctp772[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("772P Assedic chomage 64", "772", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("772D Assedic chomage 64", "772", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }

                // Both branches of 725 use the same label, so only the qualifier and the declared
                // base tell the two rows apart.
                foreach (C_Cot cle in Ctp725.Keys.Cast<string>().Select(key => (C_Cot)(Ctp725[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("725 Assedic chomage modulé", "725", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("725 Assedic chomage modulé", "725", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }
                #endregion


                #region  AGFF Cadre non permitan
                // Code 293 follows the same rules: capped entries always give a row, and uncapped
                // ones only when their rate is nonzero.
                foreach (C_Cot cle in Ctp293.Keys.Cast<string>().Select(key => (C_Cot)(Ctp293[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("293P Assedic chomage 69", "293", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("293D Assedic chomage 69", "293", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }

                // Code 295 keeps the same rules. Its uncapped label differs from its capped one by
                // more than the final letter.
                foreach (C_Cot cle in Ctp295.Keys.Cast<string>().Select(key => (C_Cot)(Ctp295[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("295P Assedic chomage 79", "295", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                // The code sent is "295" in both branches, whatever the label
                                // says.
                                AddNewCotisationAgregee("295D Assedic chomage 79 complt 1.5", "295", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }

                // Code 327 follows the same filtered pattern as the other loops in this group.
                foreach (C_Cot cle in Ctp327.Keys.Cast<string>().Select(key => (C_Cot)(Ctp327[key])))
                {
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("327P Assedic chomage 94", "327", C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            if (cle.P_Taux != 0.00M)
                            {
                                cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                                cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                                AddNewCotisationAgregee("327D Assedic chomage 94", "327", C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            }
                            break;
                    }
                }
                #endregion
                #region Forfait social
                // The test is on the amount MtForfsocbis, but the row declares AssForfsocbis as
                // its base, with zero rate and zero amount.
                if (MtForfsocbis != 0) // ForfaitSocial20Pour100
                {
                    // The base is rounded and written back only when the row is emitted, so with a
                    // zero amount AssForfsocbis keeps its fractional part.
                    AssForfsocbis = Math.Round(AssForfsocbis, MidpointRounding.AwayFromZero);
                    AddNewCotisationAgregee(string.Format("012 {0}", "Forfait social bis 20%"), "012",
                        C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M, AssForfsocbis, 0.00M);
                }

                // This block uses the same rule with code 479: the test is on MtForfsoc, and the
                // row declares the rounded AssForfsoc as its base.
                if (MtForfsoc != 0) // ForfaitSocial
                {
                    AssForfsoc = Math.Round(AssForfsoc, MidpointRounding.AwayFromZero);
                    AddNewCotisationAgregee(string.Format("479 {0}", "Forfait social 8%"), "479",
                        C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M, AssForfsoc, 0.00M);
                }
                #endregion
                #region Calcul CGSS et taux
                int nbsalarie = 0;
                int nbsalrarifreintegr = 0;
                int effectif = 0;

                C_DeclarationSocialeNominative.F_CalculerEffectifCgssV2(this.RattachementDebut.Date, this.RattachementFin.Date,
                   ref nbsalrarifreintegr, ref nbsalarie, ref effectif, C_DataService.ClassBd);
                #endregion
                #region Réduction Heures sup
                // A row is emitted for any nonzero MtRedHsupPat, declared as the amount with zero
                // rate and zero base. The code defaults to "004", and only the date window below
                // can change it to "005".
                if (this.MtRedHsupPat != 0.00M) //CalcHsup
                {
                    MtRedHsupPat = Math.Round(MtRedHsupPat, MidpointRounding.AwayFromZero);
                    string code = "004";
                    // Convert.ToDateTime parses these strings with the current culture, so the day
                    // and month they stand for follow that culture's order. The window includes
                    // its start date and excludes its end date.
                    if (this.DebutPeriode >= Convert.ToDateTime("01/10/2022")
                                    && this.DebutPeriode < Convert.ToDateTime("01/01/2025"))
                    {
                        // This divides the rounded total by NbHSup, which must not be zero here,
                        // because decimal division by zero throws DivideByZeroException. Only a
                        // ratio strictly above 1 keeps "004": 120 over 100 hours gives 1.2 and
                        // "004", while 80 over 100 gives 0.8 and exactly 100 over 100 gives 1,
                        // both of which give "005".
                        if (MtRedHsupPat / this.NbHSup > 1m)
                        {
                            code = "004";
                        }
                        else
                        {
                            code = "005";
                        }
                    }
                    // The label is built from the chosen code, so it reads, for example, "005
                    // Réduction heures sup".
                    AddNewCotisationAgregee(string.Format("{0} Réduction heures sup", code), code,
                        C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, 0.00M, MtRedHsupPat);
                }
                #endregion

                // The 027 rows follow the P/D pattern, each with the entry's rate and rounded
                // amount and with no zero-rate filter.
                foreach (C_Cot cle in Ctp027.Keys.Cast<string>().Select(key => (C_Cot)(Ctp027[key])))
                {
                    // contrib annuelle au financement du dialogue social
                    switch (cle.P_TypeCotisation)
                    {
                        case "P":
                            cle.P_AssiettePlaf = Math.Round(cle.P_AssiettePlaf, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("027P Contribution dialogue social", "027",
                                                  C_Enum.EQualifiantAssiette.AssiettePlafonnée, cle.P_Taux, cle.P_AssiettePlaf, cle.P_MontantCotisation);

                            break;
                        case "D":
                            cle.P_AssietteAutre = Math.Round(cle.P_AssietteAutre, MidpointRounding.AwayFromZero);
                            cle.P_MontantCotisation = Math.Round(cle.P_MontantCotisation, MidpointRounding.AwayFromZero);

                            AddNewCotisationAgregee("027D Contribution dialogue social", "027",
                                                  C_Enum.EQualifiantAssiette.AutreAssiette, cle.P_Taux, cle.P_AssietteAutre, cle.P_MontantCotisation);
                            break;
                    }
                }

                #region Réduction LODEOM Régularisation LODEOM
                // Only a strictly positive RedLodeom gives a reduction row, and only a strictly
                // negative one gives a regularisation row; zero gives neither.
                if (this.RedLodeom > 0.00M)
                {
                    string cod = "";
                    // The InfosPaye letter picks the code: "O" gives 463, "S" or "R" gives 464,
                    // and any other value, including null, falls to the default and gives 462.
                    switch (this.InfosPaye.ip_renfort_lodeom)
                    {
                        case "O":
                            cod = "463";
                            break;
                        case "S":
                            cod = "464";
                            break;
                        case "R":
                            cod = "464";
                            break;
                        default:
                            cod = "462";
                            break;
                    }

                    // The rounded value is written back to RedLodeom before it is declared as the
                    // amount.
                    RedLodeom = Math.Round(this.RedLodeom, MidpointRounding.AwayFromZero);
                    // The label is built from the chosen code, so an "S" flag gives "464 Réduction
                    // LODEOM".
                    AddNewCotisationAgregee(string.Format("{0} Réduction LODEOM", cod), cod,
                        C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M, 0.00M, RedLodeom);
                }
                else if (this.RedLodeom < 0.00M)
                {

                    // For the regularisation, "O" gives 538 and "S" gives 685. Everything else,
                    // including "R", gives 684.
                    string cod = "";
                    switch (this.InfosPaye.ip_renfort_lodeom)
                    {
                        // This case compares against the letter "O", as the reduction switch
                        // above does.
                        case "O":
                            cod = "538";
                            break;
                        case "S":
                            cod = "685";
                            break;
                        default:
                            cod = "684";
                            break;
                    }

                    // The negative value is negated and then rounded, and the positive result
                    // overwrites RedLodeom: -10.50 becomes 10.50 and then 11. After this line the
                    // field no longer carries the negative sign.
                    RedLodeom = Math.Round((-1.00M) * this.RedLodeom, MidpointRounding.AwayFromZero);
                    AddNewCotisationAgregee(string.Format("{0} Régularisation LODEOM", cod), cod,
                        C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M,
                        0.00M, RedLodeom);
                }
                #endregion
                #region Calcul CSG chomage partiel
                // The whole section depends on C_DataService.F_TableExists reporting the table
                // "cotisation_chomage_partiel". When it does not, no 279, 942, 289, 060 or 616 row
                // is emitted and none of these fields is rounded. The rates in this section are
                // fixed constants passed straight to the rows.
                if (C_DataService.F_TableExists("cotisation_chomage_partiel"))
                {
                    // The 279 values are rounded before the nonzero test, so an amount of 0.40
                    // becomes 0 and no row appears. The 942, 289 and 060 blocks test first and
                    // round afterwards, so an amount of 0.40 there still gives a row, with amount
                    // 0.
                    this.BaseCsg279 = Math.Round(this.BaseCsg279, MidpointRounding.AwayFromZero);
                    this.MtCsg279 = Math.Round(this.MtCsg279, MidpointRounding.AwayFromZero);
                    if (this.MtCsg279 != 0)
                    {
                        // The row declares the fixed rate 6.20 with whatever base and amount the
                        // fields hold; the amount is not recomputed from the rate.
                        AddNewCotisationAgregee("279 CSG chomage partiel 6.20", "279", C_Enum.EQualifiantAssiette.AutreAssiette,
                            6.20M, this.BaseCsg279, this.MtCsg279);
                    }

                    if (this.MtCsg942 != 0)
                    {
                        // The 942 base and amount are rounded only once the amount is known to be
                        // nonzero.
                        this.BaseCsg942 = Math.Round(this.BaseCsg942, MidpointRounding.AwayFromZero);
                        this.MtCsg942 = Math.Round(this.MtCsg942, MidpointRounding.AwayFromZero);
                        AddNewCotisationAgregee("942 CSG chomage partiel 3.80", "942", C_Enum.EQualifiantAssiette.AutreAssiette,
                            3.80M, this.BaseCsg942, this.MtCsg942);
                    }

                    if (this.MtRds289 != 0)
                    {
                        this.BaseRds289 = Math.Round(this.BaseRds289, MidpointRounding.AwayFromZero);
                        this.MtRds289 = Math.Round(this.MtRds289, MidpointRounding.AwayFromZero);
                        AddNewCotisationAgregee("289 CRDS chomage partiel", "289", C_Enum.EQualifiantAssiette.AutreAssiette,
                            0.50M, this.BaseRds289, this.MtRds289);
                    }

                    if (this.MtCsgRds060 != 0)
                    {
                        // Code 060 follows the same test-then-round order as 942 and 289, with the
                        // fixed rate 6.70.
                        BaseCsgRDS060 = Math.Round(BaseCsgRDS060, MidpointRounding.AwayFromZero);
                        MtCsgRds060 = Math.Round(MtCsgRds060, MidpointRounding.AwayFromZero);
                        AddNewCotisationAgregee("060 CSG-CRDS chomage partiel", "060", C_Enum.EQualifiantAssiette.AutreAssiette,
                            6.70M, this.BaseCsgRDS060, this.MtCsgRds060);
                    }

                    // The 616 row uses MtEcretementCsgRds as both base and amount, with rate
                    // 100.00 and the capped qualifier.
                    if (this.MtEcretementCsgRds != 0)
                    {
                        BaseCsgRDS060 = Math.Round(BaseCsgRDS060, MidpointRounding.AwayFromZero);
                        MtEcretementCsgRds = Math.Round(MtEcretementCsgRds, MidpointRounding.AwayFromZero);
                        AddNewCotisationAgregee("616 Ecretement CSG-CRDS chomage partiel", "616", C_Enum.EQualifiantAssiette.AssiettePlafonnée,
                            100.00M, MtEcretementCsgRds, MtEcretementCsgRds);
                    }
                }
                #endregion
                #region Montant complementaire ass maladie

                // From 2019 onward the sign of Ctp635_Montant_Complementaire picks one row:
                // positive gives 635 with its rate and base, negative gives 637, and zero gives
                // none.
                if (this.DebutPeriode >= new DateTime(2019, 1, 1))
                {
                    if (this.Ctp635_Montant_Complementaire > 0.00M)
                    {
                        // The amount and base are rounded, but Ctp635_Taux_Complementaire is
                        // passed as it stands.
                        this.Ctp635_Montant_Complementaire = Math.Round(this.Ctp635_Montant_Complementaire, MidpointRounding.AwayFromZero);
                        this.Ctp635_Base = Math.Round(this.Ctp635_Base, MidpointRounding.AwayFromZero);

                        AddNewCotisationAgregee(string.Format("635D {0}", "Complément de cotisation maladie"), "635",
                            C_Enum.EQualifiantAssiette.AutreAssiette, Ctp635_Taux_Complementaire,
                            this.Ctp635_Base, Ctp635_Montant_Complementaire);
                    }
                    else if (this.Ctp635_Montant_Complementaire < 0.00M)
                    {
                        // The negative amount is negated into Ctp637_Montant_Deduction and
                        // rounded, so -25.50 becomes 26. The row carries rate 100.00, a zero base
                        // and that amount, and the Ctp635 fields are left unchanged.
                        Ctp637_Montant_Deduction = (-1.00M) * this.Ctp635_Montant_Complementaire;
                        Ctp637_Montant_Deduction = Math.Round(Ctp637_Montant_Deduction, MidpointRounding.AwayFromZero);

                        AddNewCotisationAgregee(string.Format("637P {0}", "Déduction de cotisation maladie"), "637",
                            C_Enum.EQualifiantAssiette.AssiettePlafonnée, 100.00M,
                            0.00M, Ctp637_Montant_Deduction);
                    }
                }
                #endregion
                #region Prime Exceptionnelle
                // Only periods starting on or after 1 January 2019 and before 1 April 2019 can
                // emit this row, and only when the total is nonzero. The total is declared as the
                // base.
                if (this.DebutPeriode >= new DateTime(2019, 1, 1) && this.DebutPeriode < new DateTime(2019, 4, 1)
                    && Ctp510_Montant_Total_Prime_Exceptionnelle != 0.00M)
                {
                    // The rounded total is written back to the field before it is declared.
                    this.Ctp510_Montant_Total_Prime_Exceptionnelle = Math.Round(Ctp510_Montant_Total_Prime_Exceptionnelle, MidpointRounding.AwayFromZero);

                    AddNewCotisationAgregee("510 Prime Exceptionnelle", "510",
                            C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M,
                            Ctp510_Montant_Total_Prime_Exceptionnelle, 0.00M);
                }
                #endregion
                #region Exoneration Heure supplémentaire performance Outre Mer

                // From 2019 onward, a nonzero total is rounded, written back and declared as the
                // amount of a capped-base row.
                if (this.DebutPeriode >= new DateTime(2019, 1, 1) && this.Ctp003_Montant_Total_Exoneration_Heure_Sup_PO != 0.00M)
                {
                    this.Ctp003_Montant_Total_Exoneration_Heure_Sup_PO = Math.Round(Ctp003_Montant_Total_Exoneration_Heure_Sup_PO, MidpointRounding.AwayFromZero);

                    AddNewCotisationAgregee("003 Exoneration part salariale heure supplémentaire", "003",
                            C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M,
                            0.00M, Ctp003_Montant_Total_Exoneration_Heure_Sup_PO);
                }

                #endregion

                #region Exoneration covid 19
                // The value comes from C_DataService and is declared as the amount without being
                // rounded here.
                if (C_DataService.Exo_covid19 != 0)
                {
                    AddNewCotisationAgregee("667 Exoneration cotisations patronales covid 19", "667",
                    C_Enum.EQualifiantAssiette.AssiettePlafonnée, 0.00M,
                    0.00M, C_DataService.Exo_covid19);
                }
                #endregion
                #region Aide paiement
                // The same value is declared as both base and amount, with a fixed rate of 20.00
                // and no rounding here.
                if (C_DataService.Aide_covid19 != 0)
                {
                    AddNewCotisationAgregee("051 Aide paiement covid 19", "051",
                    C_Enum.EQualifiantAssiette.AutreAssiette, 20.00M,
                    C_DataService.Aide_covid19, C_DataService.Aide_covid19);
                }
                #endregion
                #region Code 730 DOETH
                // The row needs both the P_decl_OETH flag and a nonzero due amount. The amount
                // fills both the base and amount positions.
                if (P_decl_OETH && P_oeth_cont_reelle_due != 0)
                {
                    AddNewCotisationAgregee("730 DOETH", "730"
                        , C_Enum.EQualifiantAssiette.AutreAssiette, 0.00m, P_oeth_cont_reelle_due, P_oeth_cont_reelle_due);
                }
                #endregion
                #region 992 Taxe Apprentissage
                // Within this branch the 992 row is always emitted, even when Assiette_TA is zero.
                // Each of the three training rows tests its own amount field but declares a base
                // field: 959 and 971 both declare Assiette_FC, and 987 declares AssietteCDD.
                if (C_DsnService.NormeUtilisee >= C_Enum.ENumeroVersionNormeUtilisee.Annee2019V1)
                {
                    // None of the values in this region is rounded before it is declared.
                    AddNewCotisationAgregee(string.Format("992 {0}", "Taxe apprentissage"), "992",
                       C_Enum.EQualifiantAssiette.AutreAssiette, 0.000M
                       , Assiette_TA, 0.00M);

                    if (MtCFPmoins11Ctp959 != 0.00M)
                    {
                        AddNewCotisationAgregee(string.Format("959 {0}", "FORMATION PROFESSIONNELLE < 11 SAL"), "959",
                        C_Enum.EQualifiantAssiette.AutreAssiette, 0.000M
                        , Assiette_FC, 0.00M);
                    }

                    if (MtCFPPlus11Ctp971 != 0.00M)
                    {
                        AddNewCotisationAgregee(string.Format("971 {0}", "FORMATION PROFESSIONNELLE >= 11 SAL"), "971",
                        C_Enum.EQualifiantAssiette.AutreAssiette, 0.000M
                        , Assiette_FC, 0.00M);
                    }


                    if (MtCFPCDDCtp987 != 0.00M)
                    {
                        AddNewCotisationAgregee(string.Format("987 {0}", "FORMATION PROFESSIONNELLE CDD"), "987",
                        C_Enum.EQualifiantAssiette.AutreAssiette, 0.000M
                        , AssietteCDD, 0.00M);
                    }
                }
                #endregion
                #region 390 Indemnité Inflation
                if (C_DataService.Mt_indemnite_inflation != 0)
                {
                    AddNewCotisationAgregee(string.Format("390 {0}", "INDEMNITE INFLATION"), "390",
                   C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M
                   , C_DataService.Mt_indemnite_inflation, 0.00M);
                }
                #endregion
                #region 510 Prime Défisc Inflation
                // This block uses the same code "510" as the prime block above, so a call that
                // meets both conditions emits two rows with code 510 and different labels.
                if (C_DataService.Mt_prime_defisc != 0)
                {
                    AddNewCotisationAgregee(string.Format("510 {0}", "PRIME DEFISCALISEE"), "510",
                   C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M
                   , C_DataService.Mt_prime_defisc, 0.00M);
                }
                #endregion
                #region 995 Solde taxe apprentissage  
                // Only an April period from 2023 onward emits the 995 row.
                if (DebutPeriode.Month == 4)
                {
                    if (DebutPeriode.Year >= 2023)
                    {
                        decimal soldeTaxeApprentissage = 0;

                        // The year passed is the previous one, as a string: a period starting in
                        // April 2024 passes "2023". The return value, not the out value, is
                        // declared as the base, with zero rate and zero amount.
                        decimal montantTaxesDues = F_getBaseTaxeApprentissage($"{DebutPeriode.Year - 1}", C_DataService.ClassBd,
                                out soldeTaxeApprentissage);

                        AddNewCotisationAgregee(string.Format("995 {0}", "SOLDE TAXE APPRENTISSAGE"), "995",
                        C_Enum.EQualifiantAssiette.AutreAssiette, 0.00M
                        , montantTaxesDues, 0.00M);
                    }
                }
                #endregion
                #region 719 Contribution indemnité mise à la retraite
                // The row is triggered by a nonzero amount. The base, rate and amount are all
                // rounded to whole units first, so a rate of 1.5 would be declared as 2.
                if (Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle != 0)
                {
                    this.Ctp719_Base_Contribution_Indemnites_Rupture_Conventionnelle = Math.Round(this.Ctp719_Base_Contribution_Indemnites_Rupture_Conventionnelle, MidpointRounding.AwayFromZero);
                    this.Ctp719_Taux_Contribution_Indemnites_Rupture_Conventionnelle = Math.Round(this.Ctp719_Taux_Contribution_Indemnites_Rupture_Conventionnelle, MidpointRounding.AwayFromZero);
                    this.Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle = Math.Round(this.Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle, MidpointRounding.AwayFromZero);

                    // The values sent are the fields after the three assignments above, so the row
                    // carries the rounded rate, base and amount.
                    AddNewCotisationAgregee("719 Contribution indemnité mise à la retraite", "719", C_Enum.EQualifiantAssiette.AutreAssiette, Ctp719_Taux_Contribution_Indemnites_Rupture_Conventionnelle,
                                Ctp719_Base_Contribution_Indemnites_Rupture_Conventionnelle, Ctp719_Montant_Contribution_Indemnites_Rupture_Conventionnelle);
                }
                #endregion          
            }
        }
    }
}
