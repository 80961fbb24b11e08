/*
 * Turns a flat DataTable of rubric/value rows into typed block objects, one P_list…Decl_1 list per
 * block number, and keeps only the blocks whose dates fit the declaration period given by
 * debutPeriode and finPeriode. The rows are read once, in table order, as a state machine. A
 * ".001" rubric closes the open object of its block and opens a new one. Later rubrics fill fields
 * of the open object. A period check that fails sets the open object to null, so the rest of that
 * block is skipped. The employee and job numbers are carried forward from earlier rows into later
 * blocks, so the order of the rows decides which numbers each block gets. The objects still open
 * when the rows run out are added at the end. Any exception is logged and swallowed, so the lists
 * can be left partly filled.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using System;
using System.Data;


namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Expects the columns dl_rubrique, dl_valeur, dl_num_emploi and dl_num_sala. Dates in
        /// dl_valeur are read as eight characters in ddMMyyyy order.
        /// </summary>
        private void F_ChargerListGroupesdsnDecl_1(DataTable dt, DateTime debutPeriode, DateTime finPeriode)
        {
            // An exception ends the whole pass, for example a value shorter than eight characters
            // reaching Substring or a date that Convert.ToDateTime cannot parse. Objects already
            // added stay in their lists.
            try
            {
                // Each cNN variable holds the object of block NN that is currently open. Null
                // means that no block is open or that the open block was dropped by a period
                // check.
                C_groupe22 c22 = null;
                C_groupe23 c23 = null;
                C_groupe78 c78 = null;
                C_groupe79 c79 = null;
                C_groupe81 c81 = null;
                // Starts at debutPeriode, so block 23 rows are collected until a 22.003 row
                // carries a different date.
                DateTime dateScindage = debutPeriode;
                C_groupe50 c50 = null;
                C_groupe51 c51 = null;
                C_groupe52 c52 = null;
                C_groupe54 c54 = null;
                C_groupe58 c58 = null;
                C_groupe20 c20 = null;
                C_groupe55 c55 = null;

                // These numbers are shared by every block created after them. They are updated by
                // the 30.019, 40.009, 50.001, 51.001 and 52.001 rows.
                string numSalarie = "";
                string numEmploi = "";


                // Gets a value from a 78.002 row before it is compared, so the initial Today value
                // is never compared.
                DateTime D3 = System.DateTime.Today;


                foreach (DataRow drRatt in dt.Rows)
                {
                    // The 20, 55 and 22 rubrics form one else-if chain, so a row matches at most
                    // one of them. A row still goes through the independent if-blocks that follow
                    // the chain.
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.001")
                    {
                        // A new 20.001 row closes the previous organism block, which is listed
                        // only if no period check dropped it.
                        if (c20 != null)
                            P_list20Decl_1.Add(c20);
                        c20 = new C_groupe20();
                        c20.v001id = drRatt["dl_valeur"].ToString();
                    }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.002") { c20.v002entiteAffec = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.003") { c20.v003bic = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.004") { c20.v004iban = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.005") { c20.v005montant = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.006")
                    {
                        // The value is stored first. If F_StringToDate gives anything other than
                        // exactly debutPeriode, the whole block is discarded. Its later 20.xxx
                        // rows and any 55 rows are then ignored until the next 20.001 row.
                        c20.v006debutperiode = drRatt["dl_valeur"].ToString();
                        //si seulement un mois de déclaration alors on supprime la ligne 20
                        if (F_StringToDate(drRatt["dl_valeur"].ToString()) != debutPeriode)
                            c20 = null;
                    }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.007") { c20.v007finperiode = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.008") { c20.v008codeDelGestion = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.010") { c20.v010modepaiement = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.011") { c20.v011datepaiement = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.20.012") { c20.v012siretPayeur = drRatt["dl_valeur"].ToString(); }

                    else if (c20 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.55.001")
                    {
                        // c55 is not reset when a new block 20 opens. A 55 block opened under one
                        // organism is therefore listed only at the next 55.001 row or at the end.
                        if (c55 != null)
                            P_list55Decl_1.Add(c55);
                        c55 = new C_groupe55();
                        // Links the amount to its parent organism through the 20.001 identifier.
                        c55.idorga = c20.v001id;
                        c55.v001Montant = drRatt["dl_valeur"].ToString();
                    }
                    else if (c20 != null && c55 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.55.002") { c55.v002TypePopu = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && c55 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.55.003") { c55.v003CodeAffec = drRatt["dl_valeur"].ToString(); }
                    else if (c20 != null && c55 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.55.004") { c55.v004PeriodeAffec = drRatt["dl_valeur"].ToString(); }

                    else if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.22.001")
                    {
                        // Closes the previous affiliation block. A block dropped by its 22.003
                        // check is null here and is not listed.
                        if (c22 != null)
                            P_list22Decl_1.Add(c22);
                        c22 = new C_groupe22();
                        c22.v001idOrg = drRatt["dl_valeur"].ToString();
                    }
                    else if (c22 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.22.002") { c22.v002EntitéAffec = drRatt["dl_valeur"].ToString(); }
                    else if (c22 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.22.003")
                    {
                        // The start date is stored before the check, so the check only decides
                        // whether the block is kept or dropped.
                        c22.v003DebutRatt = drRatt["dl_valeur"].ToString();
                        //si seulement un mois de déclaration alors on supprime la ligne 22
                        if (F_StringToDate(drRatt["dl_valeur"].ToString()) != debutPeriode)
                        {
                            // For example, with debutPeriode 01/03/2024 and the value "01022024",
                            // the string "01/02/2024" is parsed. dateScindage becomes 01/02/2024
                            // and the block is dropped, which also stops block 23 collection
                            // below.
                            dateScindage = Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4));
                            c22 = null;
                        }
                        else
                            dateScindage = debutPeriode;
                    }
                    else if (c22 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.22.004") { c22.v004FinRatt = drRatt["dl_valeur"].ToString(); }
                    else if (c22 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.22.005") { c22.v005MontantCot = drRatt["dl_valeur"].ToString(); }
                    else if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.22.003")
                    {
                        // Reached only for a 22.003 row when no block 22 is open, for example
                        // after the previous one was dropped. The row still moves the split date,
                        // so a matching date switches block 23 collection back on.
                        dateScindage = Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4));
                    }

                    // Block 23 rows count only while the last 22.003 date equals debutPeriode, or
                    // while no 22.003 row has been seen yet.
                    if (dateScindage == debutPeriode)
                    {

                        if (drRatt["dl_rubrique"].ToString().ToUpper().StartsWith("S21.G00.23"))
                        {
                            if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.23.001")
                            {
                                // Closes the previous aggregated contribution. A c23 opened before
                                // a later mismatching 22.003 row is still pending and is listed at
                                // the next 23.001 row or at the end.
                                if (c23 != null)
                                    P_listCotAgregeeDecl_1.Add(c23);
                                c23 = new C_groupe23();
                                c23.val001CodeCotisation = drRatt["dl_valeur"].ToString();

                            }
                            // Rubrics 23.002 to 23.005 fill the c23 opened by the last 23.001 row.
                            if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.23.002")
                                c23.val002QualifiantAssiette = drRatt["dl_valeur"].ToString();
                            if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.23.003")
                                c23.val003TauxCotisation = drRatt["dl_valeur"].ToString();
                            if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.23.004")
                                c23.val004MtAssiette = drRatt["dl_valeur"].ToString().Replace("-", "");
                            if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.23.005")
                                c23.val005MtCotisation = drRatt["dl_valeur"].ToString().Replace("-", "");
                        }
                    }

                    // The last 30.019 and 40.009 values seen become the current employee and job
                    // numbers for the blocks that follow.
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.30.019")
                    {
                        numSalarie = drRatt["dl_valeur"].ToString();
                    }
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.40.009")
                    {
                        numEmploi = drRatt["dl_valeur"].ToString();
                    }

                    //-----bulletin
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.001")
                    {
                        // The previous payment block is listed whatever the date of the new one.
                        if (c50 != null)
                            P_list50Decl_1.Add(c50);
                        // A payment dated before finPeriode is dropped. With finPeriode
                        // 31/03/2024, a value of "05042024" is kept and "25032024" is dropped.
                        if (Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4)) < finPeriode)
                            c50 = null;
                        else
                        {
                            c50 = new C_groupe50();
                            // A non-empty dl_num_emploi replaces the carried job number, including
                            // for later blocks. Zeros are added on the left until five characters
                            // remain, so "42" becomes "00042".
                            numEmploi = drRatt["dl_num_emploi"].ToString() == "" ? numEmploi : drRatt["dl_num_emploi"].ToString();
                            while (numEmploi.Trim().Length < 5){numEmploi = "0" + numEmploi; }
                            c50.numSalarie = numSalarie;
                            c50.numEmploi = numEmploi;
                            c50.val001DateVersement = drRatt["dl_valeur"].ToString();
                            // The period is written as ddMMyyyy, so 01/03/2024 becomes "01032024".
                            c50.periode = debutPeriode.ToString("ddMMyyyy");
                        }
                    }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.002") { c50.val002RemunerationNetteFiscale = drRatt["dl_valeur"].ToString(); }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.003") { c50.val003NumeroVersement = drRatt["dl_valeur"].ToString(); }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.004") { c50.val004MontantNetVersé = drRatt["dl_valeur"].ToString(); }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.006") { c50.val006Taux = drRatt["dl_valeur"].ToString(); }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.007") { c50.val007TypePAS = drRatt["dl_valeur"].ToString(); }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.008") { c50.val008IdentifiantPAS = drRatt["dl_valeur"].ToString(); }
                    if (c50 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.50.009") { c50.val009MontantPAS = drRatt["dl_valeur"].ToString(); }

                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.51.001")
                    {
                        if (c51 != null)
                            P_list51Decl_1.Add(c51);
                        // A pay period is kept only when its start date equals debutPeriode
                        // exactly, including the day.
                        if (Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4)) != debutPeriode)
                            c51 = null;
                        else
                        {
                            c51 = new C_groupe51();
                            // Updates the shared employee number, which is then used by later
                            // blocks.
                            numSalarie = drRatt["dl_num_sala"].ToString();
                            c51.numSalarie = numSalarie;
                            c51.numEmploi = numEmploi;
                            c51.val001DebutPeriodePaie = drRatt["dl_valeur"].ToString();
                        }
                    }
                    if (c51 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.51.002") { c51.val002FinPeriodePaie = drRatt["dl_valeur"].ToString(); }
                    if (c51 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.51.010") 
                    { c51.val010NumeroContrat = drRatt["dl_valeur"].ToString();
                        // The contract number replaces the job number on this object only. The
                        // shared numEmploi keeps its value.
                        c51.numEmploi = c51.val010NumeroContrat;
                    }
                    if (c51 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.51.011") { c51.val011Type = drRatt["dl_valeur"].ToString(); }
                    if (c51 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.51.012") { c51.val012NombresHeures = drRatt["dl_valeur"].ToString(); }
                    if (c51 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.51.013") { c51.val013Montant = drRatt["dl_valeur"].ToString(); }

                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.52.001")
                    {
                        // Block 52 is listed as soon as it opens. The default start and end come
                        // from ToShortDateString with the slashes removed, so the format follows
                        // the current culture. Under dd/MM/yyyy, 01/03/2024 gives "01032024".
                        c52 = new C_groupe52();
                        c52.val001Type = drRatt["dl_valeur"].ToString();
                        c52.val003DebutPeriode = debutPeriode.ToShortDateString().Replace("/", "");
                        c52.val004FinPeriode = finPeriode.ToShortDateString().Replace("/", "");
                        numSalarie = drRatt["dl_num_sala"].ToString();
                        c52.numSalarie = numSalarie;
                        c52.numEmploi = numEmploi;
                        if (c52 != null)
                            P_list52Decl_1.Add(c52);
                    }
                    if (c52 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.52.002") { c52.val002Montant = drRatt["dl_valeur"].ToString(); }
                    if (c52 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.52.003") 
                    { if (Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4)) != debutPeriode)
                        {
                            // A later start date that differs from debutPeriode removes the block
                            // already listed. It also sets c52 to null, so its remaining rubrics
                            // are ignored.
                            P_list52Decl_1.Remove(c52);
                            c52 = null;
                        }
                        else { c52.val003DebutPeriode = drRatt["dl_valeur"].ToString(); } }
                    if (c52 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.52.004") { c52.val004FinPeriode = drRatt["dl_valeur"].ToString(); }
                    if (c52 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.52.006") 
                    { c52.val006NumeroContrat = drRatt["dl_valeur"].ToString();
                        // As with block 51, only this object's job number becomes the contract
                        // number.
                        c52.numEmploi = c52.val006NumeroContrat;
                    }
                    if (c52 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.52.007") { c52.val007DateVersementOrigine = drRatt["dl_valeur"].ToString(); }

                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.54.001")
                    {
                        // As with block 52, an "other income" block is listed immediately, and a
                        // later period mismatch removes it again.
                        c54 = new C_groupe54();
                        c54.val001Type = drRatt["dl_valeur"].ToString();
                        // Unlike block 52, this block takes the shared employee number without
                        // reading dl_num_sala.
                        c54.numSalarie = numSalarie;
                        c54.numEmploi = numEmploi;
                        if (c54 != null)
                            P_list54Decl_1.Add(c54);
                    }
                    if (c54 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.54.002") { c54.val002Montant = drRatt["dl_valeur"].ToString(); }
                    if (c54 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.54.003")
                    {
                        // The same exact-date rule as block 52 applies. A mismatch removes the
                        // block listed when it opened.
                        if (Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4)) != debutPeriode)
                        {
                            P_list54Decl_1.Remove(c54);
                            c54 = null;
                        }
                        else { c54.val003DebutPeriode = drRatt["dl_valeur"].ToString(); }
                    }
                    if (c54 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.54.004") { c54.val004FinPeriode = drRatt["dl_valeur"].ToString(); }

                    //----assurance collective
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.58.001")
                    {
                        // Listed as soon as it opens, with no period check. The 58.001 value is
                        // stored as its start date.
                        c58 = new C_groupe58();
                        c58.v001debutperiode = drRatt["dl_valeur"].ToString();
                        c58.numSalarie = numSalarie;
                        c58.numEmploi = numEmploi;
                        if (c58 != null)
                            P_list58Decl_1.Add(c58);
                    }
                    if (c58 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.58.002") { c58.v002finperiode = drRatt["dl_valeur"].ToString(); }
                    if (c58 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.58.003") { c58.v003type = drRatt["dl_valeur"].ToString(); }
                    if (c58 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.58.004") { c58.v004montant = drRatt["dl_valeur"].ToString(); }

                    //----contrôle taux
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.78.001")
                    {
                        // The previous rate-check block is listed here, unless its 78.002 check
                        // dropped it.
                        if (c78 != null)
                            P_list78Decl_1.Add(c78);
                        c78 = new C_groupe78();
                        c78.v001CodeBase = drRatt["dl_valeur"].ToString();
                    }
                    if (drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.78.002")
                    {
                        // The day is ignored here, unlike the exact match for blocks 51, 52 and
                        // 54. With debutPeriode 01/03/2024, "15032024" is kept.
                        D3 = Convert.ToDateTime(drRatt["dl_valeur"].ToString().Substring(0, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(2, 2) + "/" + drRatt["dl_valeur"].ToString().Substring(4, 4));
                        // The block is dropped when its month or its year differs from
                        // debutPeriode.
                        if (D3.Month != debutPeriode.Month || D3.Year != debutPeriode.Year)
                            c78 = null;
                        else
                        {
                            // The employee and job numbers are captured at 78.002, not at 78.001.
                            c78.numSalarie = numSalarie;
                            c78.numEmploi = numEmploi;
                            c78.v002DebutPeriode = drRatt["dl_valeur"].ToString();
                        }
                    }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.78.003") { c78.v003FinPeriode = drRatt["dl_valeur"].ToString(); }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.78.004") { c78.v004Montant = drRatt["dl_valeur"].ToString(); }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.78.005") { c78.v005IdTechAffil = drRatt["dl_valeur"].ToString(); }
                    // Blocks 79 and 81 are read only while a block 78 is open. They inherit its
                    // base code and its employee and job numbers, and carry debutPeriode as their
                    // period.
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.79.001")
                    {
                        c79 = new C_groupe79();
                        c79.codeBase = c78.v001CodeBase;
                        c79.periode = debutPeriode.ToString("ddMMyyyy");
                        c79.numEmploi = c78.numEmploi;
                        c79.numSalarie = c78.numSalarie;
                        c79.v001Type = drRatt["dl_valeur"].ToString();
                    }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.79.004")
                    {
                        c79.v004Montant = drRatt["dl_valeur"].ToString();
                        // A block 79 is listed when its 79.004 amount arrives, not when it closes.
                        // One without a 79.004 row is never listed, and none is added after the
                        // loop.
                        P_list79Decl_1.Add(c79);
                    }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.81.001")
                    {
                        //aout 2021
                        if (c81 != null)
                            P_list81Decl_1.Add(c81);
                        // The previous 81 block is listed at the next 81.001 row or at the end,
                        // even if block 78 was dropped in between.
                        c81 = new C_groupe81();
                        c81.codeBase = c78.v001CodeBase;
                        c81.periode = debutPeriode.ToString("ddMMyyyy");
                        c81.numEmploi = c78.numEmploi;
                        c81.numSalarie = c78.numSalarie;
                        c81.v001codeCotisation = drRatt["dl_valeur"].ToString();
                    }
                    // Rubrics 81.002 to 81.004 fill the c81 opened by the last 81.001 row.
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.81.002") { c81.v002idOrgoSocial = drRatt["dl_valeur"].ToString(); }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.81.003") { c81.v003assiette = drRatt["dl_valeur"].ToString(); }
                    if (c78 != null && drRatt["dl_rubrique"].ToString().ToUpper() == "S21.G00.81.004") { c81.v004montant = drRatt["dl_valeur"].ToString(); }

                }
                //mettre les derniers créés
                if (c22 != null)
                    P_list22Decl_1.Add(c22);
                // The blocks still open when the rows run out are added here, because they were
                // never closed by a following .001 row.
                if (c23 != null)
                    P_listCotAgregeeDecl_1.Add(c23);
                if (c78 != null)
                    P_list78Decl_1.Add(c78);
                if (c81 != null)
                    P_list81Decl_1.Add(c81);
                if (c50 != null)
                    P_list50Decl_1.Add(c50);
                if (c51 != null)
                    P_list51Decl_1.Add(c51);
                // Blocks 52, 54 and 58 were already listed when they opened. The Contains check
                // keeps the still-open one from being added a second time.
                if (c52 != null && !P_list52Decl_1.Contains(c52))
                    P_list52Decl_1.Add(c52);
                if (c54 != null && !P_list54Decl_1.Contains(c54))
                    P_list54Decl_1.Add(c54);
                if (c20 != null)
                    P_list20Decl_1.Add(c20);
                if (c55 != null)
                    P_list55Decl_1.Add(c55);
                if (c58 != null && !P_list58Decl_1.Contains(c58))
                    P_list58Decl_1.Add(c58);
            }
            catch (Exception ex)
            {
                // The full exception text is logged under "DSN" and not rethrown, so the caller
                // receives no sign that the pass stopped early.
                ClassErreur.Erreur(ex.ToString(), "DSN");
            }
            finally
            {
            }
        }
    }
}
