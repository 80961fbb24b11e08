/*
 * Handles keyboard shortcuts, date-range entry and row editing for a journal form built on an
 * Infragistics UltraGrid, and calls Enregistrer, Imprimer, Excel, Charge_grille, Debut_saisie and
 * Raz of the same form. The saisie flag splits the behaviour. Outside entry mode, Enter on the
 * dates loads the grid for a range. Inside it, Enter starts a one-day entry. While entering,
 * Interprete_regle copies values to later rows whose cell tags point back to an edited row, and
 * recomputes their amounts through Calcul_regle, a left-to-right rule evaluator over 1-based row
 * numbers. Verif checks every row, lets Calcul_prorata append non-recoverable VAT rows once per
 * entry, then compares the debit and credit fields and asks for confirmation.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    public partial class Form_visu_journal : Form
    {

       #region  KEYS 



        /// <summary>
        /// Form-level shortcuts. The else-if chain handles one key per press. F1 saves only in
        /// entry mode and Escape closes only outside it, so Escape cannot dismiss an entry in
        /// progress. Ctrl+P prints, Ctrl+X exports to Excel and F3 jumps to the search box.
        /// </summary>
        private void Form_visu_journal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1 & saisie)
            {
                // SuppressKeyPress stops the handled key from also being processed by the focused
                // control, such as a grid cell.
                e.SuppressKeyPress  = true; 
                Enregistrer();
            }  
             
            else if (e.KeyCode == Keys.Escape)
            {
                if (!saisie)
                {
                    // Setting DialogResult before Dispose lets a caller using ShowDialog receive
                    // Cancel.
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    Dispose();
                }
             }
            else if (e.KeyCode == Keys.P & e.Control)
            {
                e.SuppressKeyPress  = true; 
                Imprimer();
            }
            else if (e.KeyCode == Keys.X & e.Control)
            {
                e.SuppressKeyPress  = true; 
                Excel();

            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 moves the cursor to the text box that Filtrer_montant, Filtrer_Ref and
                // Filtrer_Lib all read.
                montant_toolStripTextBox1.Focus(); 
            }



        }

        /// <summary>
        /// Enter on the start date has two uses. Outside entry mode it only moves focus to the end
        /// date. Inside entry mode it fixes the range itself and starts entry. Any exception is
        /// shown raw in a message box rather than logged.
        /// </summary>
        private void Deb_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Return)
            {
                try
                {

                    if (!saisie)
                        fin_ultraDateTimeEditor1.Focus();
                    else
                    {
                        // Entry covers one day: the end date becomes midnight of the start date
                        // plus one day, so a start on day D gives an end on D+1.
                        fin_ultraDateTimeEditor1.DateTime  = deb_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                        Debut_saisie();
                    }

                }
                catch (Exception l)
                {
                    MessageBox.Show(l.ToString());
                }


            }
        }

        /// <summary>
        /// Enter on the end date reloads the grid when the end date is on or after the start date.
        /// Only the date parts are compared, so a same-day range with different times passes.
        /// Otherwise the user is warned, focus goes back to the start date and nothing is loaded.
        /// </summary>
        private void Fin_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                try
                {

                    if (fin_ultraDateTimeEditor1.DateTime.Date >= deb_ultraDateTimeEditor1.DateTime.Date)
                        Charge_grille();
                    else
                    {
                        MessageBox.Show("La date de début doit être inférieur à la date de fin !");
                        deb_ultraDateTimeEditor1.Focus();

                    }
                }
                catch (Exception l)
                {
                    MessageBox.Show(l.ToString());
                }
            }



        }

        #endregion


        #region FUNCTION


        /// <summary>
        /// Returns true only when every row passes the row checks, the prorata step has run, debit
        /// equals credit and the user answers Yes. Each failure shows a message and returns false,
        /// activating the offending row when there is one. Exceptions are logged and also give
        /// false.
        /// </summary>
        bool Verif()
        {

            try
            {



                // Commits the cell being edited, so the checks below read its typed value through
                // Cell.Text instead of the content it had before the edit.
                ultraGrid1.PerformAction(UltraGridAction.ExitEditMode);

                 // Rows are checked in order and the first failure stops validation. A row with an
                 // account but no label is refused, while a row with neither passes, which lets a
                 // blank trailing row through.
                 foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                 {
                     //si vide ça plante
                     //alors si le libellé est vide envoit op 
                     if (gridrow.Cells["ec_libelle"].Text.Trim().Length == 0 & gridrow.Cells["ec_poste"].Text.Trim().Length > 0)
                     {
                         MessageBox.Show("Vous devez absolument saisir un libellé pour une ligne");
                         gridrow.Activate();
                         ultraGrid1.Focus();
                         return false;
                     }

                     // A row may carry an amount on one side only, debit or credit.
                     if (gridrow.Cells["debit"].Text.Trim().Length > 0 & gridrow.Cells["credit"].Text.Length > 0)
                     {
                         MessageBox.Show("Vous avez une valeur dans la colonne crédit et débit : ceci est interdit");
                         gridrow.Activate();
                         ultraGrid1.Focus();
                         return false;

                     }

                     // A row on the client central account taken from Class_parametres must name a
                     // client in ec_cli.
                     if (gridrow.Cells["ec_poste"].Text == Class_parametres.poste_client_centralisateur.ToString() && gridrow.Cells["ec_cli"].Text.Trim().Length == 0)
                     {
                         MessageBox.Show("Vous avez une écriture dans compte centralisateur client sans choix de client ! ceci est interdit ");
                         gridrow.Activate();
                         ultraGrid1.Focus();
                         return false;


                     }


                 }


                 
                // Runs after the row checks and before the balance test, so any non-recoverable
                // VAT rows it appends belong to the entry being confirmed. Its _prorata_deja_calc
                // flag stops a second Verif from appending them again.
                Calcul_prorata();

                // Exact comparison: any difference, even one cent, rejects the whole save.
                if (debit != credit)
                {
                    MessageBox.Show("Total DEBIT différent de Total CREDIT. Ecriture non équilibrée. Enregistrement annulé !");
                    return false;
                }
                else
                {
                    // On No the grid takes focus back so the user can keep editing.
                    if (MessageBox.Show("Les écritures sont équilibrées, confirmez vous la validation ?", "VALIDATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        return true;
                    else
                    {
                        ultraGrid1.Focus();
                        return false;
                    }

                }
               





            }

            catch (Exception x)
            {
                // The error is logged with the current company name and Program.maj, and the
                // caller sees an ordinary failed validation.
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }


    
        }



        /// <summary>
        /// Moves the cursor to the next account cell during entry and does nothing outside it.
        /// Outside option G, a row is appended only when the last row already has an account, so
        /// repeated calls never stack blank rows. With option G the cursor walks down the existing
        /// rows, and past the last one Fin_saisie saves. An empty grid or a missing active row
        /// raises an exception that is logged.
        /// </summary>
        void Nouvelle_ligne()
        {
            try
            {
                if (saisie)
                {

                    if (option_saisie != "G")
                    {
                        // Both null and DBNull mean the last row has no account yet, and that row
                        // is reused as it is.
                        if (ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value != null)
                        {
                            if (ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value != DBNull.Value)
                            {

                                // AddNew appends to the end of band 0, which is why the following
                                // lines address the new row as Rows[Count - 1].
                                ultraGrid1.DisplayLayout.Bands[0].AddNew();

                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_journal"].Value = code_jo;
                                // Each new row is dated with the start date, which entry mode
                                // keeps to a single day.
                                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_date_ecr"].Value = deb_ultraDateTimeEditor1.DateTime;
                                // The reference is carried over only for the FG and AC journals;
                                // other journals leave ec_ref for the user to fill.
                                if (code_jo == "FG" || code_jo == "AC") ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_ref"].Value = _ref;
                               
                            }
                            
                        }

                        // Runs whether or not a row was added, so the cursor always lands on the
                        // last row's account cell.
                        ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"];
                         
                    }
                    else
                    {
                        // Moves to the account cell of the next row. Once the active row is the
                        // last one, entry ends and the journal is saved.
                        if (ultraGrid1.Rows.Count - 1 > ultraGrid1.ActiveRow.Index)
                            ultraGrid1.ActiveCell = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Cells["ec_poste"]; 
                        else  Fin_saisie();
                    }

                }

            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        /// <summary>
        /// Propagates an edited cell to the rows below it. In the same column of each later row, a
        /// cell whose Tag equals the edited row's 1-based number receives the edited value; debit
        /// and credit are excluded because their tags hold formulas. Then each later row with a
        /// non-blank debit or credit tag has that amount recomputed by Calcul_regle, whichever
        /// column changed.
        /// </summary>
        void Interprete_regle(UltraGridCell Cell)
        {
            //recherche des colonnes liés dans les autres lignes
            try
            {
                foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                {
                    // Only rows below the edited one are updated; rows above keep their values.
                    if (gridrow.Index > Cell.Row.Index)
                    {

                        // ne faire que les colonnes taguées dans les autres lignes
                        if (gridrow.Cells[Cell.Column.Key].Tag != null)
                        {

                            // Example: editing ec_libelle on the row at Index 0 copies the label
                            // into any later ec_libelle cell tagged "1".
                            if (gridrow.Cells[Cell.Column.Key].Tag.ToString().Trim() != "" & Cell.Column.Key != "debit" & Cell.Column.Key != "credit")
                            {
                                // Tags are 1-based while Index is 0-based, so the row at Index 2
                                // is matched by tag "3".
                                if (gridrow.Cells[Cell.Column.Key].Tag.ToString().Trim() == (Cell.Row.Index + 1).ToString())
                                    gridrow.Cells[Cell.Column.Key].Value = Cell.Value;
                            }                                
                                
                        }

                        // Rows are processed top to bottom. A formula referring to a row above it
                        // that was recomputed earlier in this pass therefore sees the new amount.
                        if (gridrow.Cells["credit"].Tag != null && gridrow.Cells["credit"].Tag.ToString().Trim().Length >= 1) gridrow.Cells["credit"].Value = Calcul_regle(gridrow.Cells["credit"].Tag.ToString().Trim());

                        if (gridrow.Cells["debit"].Tag != null && gridrow.Cells["debit"].Tag.ToString().Trim().Length >= 1) gridrow.Cells["debit"].Value = Calcul_regle(gridrow.Cells["debit"].Tag.ToString().Trim());


                    }

                }


            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }



        /// <summary>
        /// Evaluates an amount rule built from 1-based row numbers. A row's value is its debit, or
        /// its credit when debit is DBNull; a row with both empty counts as 0. A bare number is a
        /// direct row reference. Anything else is scanned left to right with no precedence: +N and
        /// -N add or subtract row N, AN adds the rows after the previous number through N, and %t,
        /// /t and :t transform the running total by a rate t. Errors are logged and return the
        /// total reached so far.
        /// </summary>
        decimal Calcul_regle(string regle)
        {
            decimal cal_tmp = 0;
            bool la_regle_est_un_numeric;

             try
            {

                 
                la_regle_est_un_numeric = false;
                try
                {

                    Convert.ToInt32(regle);
                    la_regle_est_un_numeric = true;

                }
                catch (Exception)
                {
                }

                // The | operator evaluates both sides. A rule such as "3" or "12" is a plain
                // reference, while a single non-digit such as "+" is refused with a message and 0.
                if (regle.Length == 1 | la_regle_est_un_numeric == true)
                {
                    //si il ne reste qu'un signe
                    //c'est que c'est un montant reporté direct
                    if (Char.IsNumber(regle, 0))
                    {
                        int ligne_a_additionner = Convert.ToInt32(regle);

                        // Rule "3" reads Rows[2]; debit wins when it is filled, else credit is
                        // used, and with both empty the result stays 0. A number past the last row
                        // throws, and the outer handler then returns 0.
                        if (ultraGrid1.Rows[ligne_a_additionner - 1].Cells["debit"].Value != DBNull.Value || ultraGrid1.Rows[ligne_a_additionner - 1].Cells["credit"].Value != DBNull.Value)
                        {
                            if (ultraGrid1.Rows[ligne_a_additionner - 1].Cells["debit"].Value != DBNull.Value)
                                cal_tmp = Convert.ToDecimal(ultraGrid1.Rows[ligne_a_additionner - 1].Cells["debit"].Value);
                            else cal_tmp = Convert.ToDecimal(ultraGrid1.Rows[ligne_a_additionner - 1].Cells["credit"].Value);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Impossible d'interpreter " + regle.ToString());
                        return 0;
                    }


                }
                else
                {
                    //on interprete
                    //le premier élément est:
                    // une ligne + des lignes
                    // une ligne, % , valeur
                    // une ligne divisé par une valeur

                    string signe_evaluation = regle.Substring(0, 1);
                    // Holds the operator waiting to be applied to the next number. After a digit
                    // it holds that digit, which matches no operator branch.
                    string type_operation = "";
                    // The last row number read; an A operator takes it as the start of its range.
                    int ligne = 0;
                    // Start index for A. The previous 1-based number is used as a 0-based index,
                    // so the range begins on the row after it.
                    int depuis_ligne = 0;

                    bool b_car;       // signe
                    bool b_op;
                    // Operators are recognised one pass late. signe_evaluation enters each pass
                    // holding the previous token, so the character after +, - or A is read as a
                    // number in the same pass that detects the operator. Trace of "1+2": pass 0
                    // reads row 1 as the start value, pass 1 stores "+", and pass 2 sees "+" and
                    // adds row 2.
                    for (int i = 0; i < regle.Length; i++)
                    {
                        b_car = false;
                        b_op = false;

                        //lettres ou signe de ponctuation detectés
                        if (signe_evaluation == "+" || signe_evaluation == "-" || signe_evaluation.ToUpper() == "A")
                        {
                            b_op = true;
                            type_operation = signe_evaluation;
                            if (signe_evaluation.ToUpper() == "A") depuis_ligne = ligne;

                        }
                        else if (signe_evaluation == "%" || signe_evaluation == "/" || signe_evaluation == ":") b_car = true;

                        else type_operation = regle.Substring(i, 1); //comme c'est un numeric alors on garde

                        // The current character becomes the token that the next pass inspects.
                        signe_evaluation = regle.Substring(i, 1);

                        bool _premier = false;
                        // Position 0 is always read as a number and seeds cal_tmp, so a rule has
                        // to start with a row number.
                        if (i == 0)
                        {
                            _premier = true;
                            b_op = true;
                        }


                        if (b_op)
                        {
                            int l = i;
                            // Reads a multi-digit number and moves i past its digits so the for
                            // loop does not see them again. For example, "12+3" reads row 12, then
                            // row 3.
                            while (l + 1 < regle.Length && Char.IsDigit(regle.Substring(l + 1, 1).ToCharArray()[0]))
                            {
                                l++;
                                i++;
                                signe_evaluation += regle.Substring(i, 1);
                            }
                            ligne = Convert.ToInt32(signe_evaluation);



                            // Start value, taken from the first row referenced. At this point
                            // type_operation holds a digit, so none of the operator branches below
                            // apply to it.
                            if (_premier)
                            {
                                try
                                {
                                    if (ultraGrid1.Rows[ligne - 1].Cells["debit"].Value != DBNull.Value || ultraGrid1.Rows[ligne - 1].Cells["credit"].Value != DBNull.Value)
                                    {
                                        if (ultraGrid1.Rows[ligne - 1].Cells["debit"].Value == DBNull.Value)
                                            cal_tmp = Convert.ToDecimal(ultraGrid1.Rows[ligne - 1].Cells["credit"].Value);
                                        else cal_tmp = Convert.ToDecimal(ultraGrid1.Rows[ligne - 1].Cells["debit"].Value);
                                    }
                                }
                                catch (FormatException)
                                {
                                    MessageBox.Show("Le Guide de saisie n'a pas un bon format ! Premier élément de la règle non numéric.");
                                    Dispose();

                                }
                            }

                            // Cell values are converted through their text with '.' turned into
                            // ','. Convert.ToDecimal follows the current culture, so decimals are
                            // read where the comma is the separator.
                            if (type_operation == "+")
                            {
                                if (ultraGrid1.Rows[ligne - 1].Cells["debit"].Value != DBNull.Value || ultraGrid1.Rows[ligne - 1].Cells["credit"].Value != DBNull.Value)
                                {
                                    if (ultraGrid1.Rows[ligne - 1].Cells["debit"].Value == DBNull.Value)
                                        cal_tmp += Convert.ToDecimal(ultraGrid1.Rows[ligne - 1].Cells["credit"].Value.ToString().Replace(".", ","));
                                    else cal_tmp += Convert.ToDecimal(ultraGrid1.Rows[ligne - 1].Cells["debit"].Value.ToString().Replace(".", ","));
                                }
                            }
                            else if (type_operation == "-")
                            {
                                if (ultraGrid1.Rows[ligne - 1].Cells["debit"].Value != DBNull.Value || ultraGrid1.Rows[ligne - 1].Cells["credit"].Value != DBNull.Value)
                                {
                                    if (ultraGrid1.Rows[ligne - 1].Cells["debit"].Value == DBNull.Value)
                                        cal_tmp -= Convert.ToDecimal(ultraGrid1.Rows[ligne - 1].Cells["credit"].Value.ToString().Replace(".", ","));
                                    else cal_tmp -= Convert.ToDecimal(ultraGrid1.Rows[ligne - 1].Cells["debit"].Value.ToString().Replace(".", ","));
                                }
                            }
                            else if (type_operation.ToUpper() == "A")
                            {
                                foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                                {
                                    // Trace of "1A5": the start value is row 1 and depuis_ligne
                                    // becomes 1. Indices 1 to 4, that is rows 2 to 5, are then
                                    // added, giving the sum of rows 1 to 5.
                                    if (gridrow.Index >= depuis_ligne && gridrow.Index < ligne)
                                    {

                                        if (gridrow.Cells["debit"].Value != DBNull.Value || gridrow.Cells["credit"].Value != DBNull.Value)
                                        {
                                            if (gridrow.Cells["debit"].Value == DBNull.Value)
                                                cal_tmp += Convert.ToDecimal(gridrow.Cells["credit"].Value.ToString().Replace(".", ","));
                                            else cal_tmp += Convert.ToDecimal(gridrow.Cells["debit"].Value.ToString().Replace(".", ","));
                                        }
                                    }

                                }

                            }




                        }


               
                        else if (b_car)
                        {
                            int l = i;
                            // A rate runs until the next + or -, so it can hold digits and a
                            // decimal point. In "1%5.5+2" the rate is 5.5, and row 2 is added
                            // afterwards to the rounded result.
                            while (l + 1 < regle.Length && (regle.Substring(l + 1, 1) != "+" && regle.Substring(l + 1, 1) != "-"))
                            {
                                l++;
                                i++;
                                signe_evaluation += regle.Substring(i, 1);
                            }
                            // With a total of 120 and a rate of 20: % keeps 20 percent, giving
                            // 24.00. / keeps the part of a total that already includes the rate:
                            // 120 × 0.2 / 1.2 = 20.00. : removes that part: 120 / 1.2 = 100.00.
                            // All three round to cents with halves away from zero.
                            if (type_operation == "%")
                                cal_tmp = Math.Round((cal_tmp * Convert.ToDecimal(signe_evaluation.Replace(".", ",")) / 100), 2, MidpointRounding.AwayFromZero);

                            else if (type_operation  == "/" )
                                cal_tmp = Math.Round((cal_tmp * Convert.ToDecimal(signe_evaluation.Replace(".", ",")) / 100 / (1 + (Convert.ToDecimal(signe_evaluation.Replace(".", ",")) / 100)))  , 2, MidpointRounding.AwayFromZero);
                            else if (type_operation == ":")
                                cal_tmp = Math.Round((cal_tmp / (1 + (Convert.ToDecimal(signe_evaluation.Replace(".", ",")) / 100))), 2, MidpointRounding.AwayFromZero);
                            else
                            {
                                // Any other pending operator cancels with a message and disposes
                                // the form.
                                MessageBox.Show("opérateur inconnu : " + type_operation + "\nAnnulation...");
                                Dispose();
                            }
                        }


                    }

                }

                return cal_tmp;
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return cal_tmp;
            }

        }


        /// <summary>
        /// Ends entry by saving. Errors from Enregistrer are logged here instead of reaching
        /// Nouvelle_ligne.
        /// </summary>
        void Fin_saisie()
        {
            try
            {
                 Enregistrer();
            }

            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }


        /// <summary>
        /// Shows only rows whose debit or credit equals the typed amount, and a blank box shows
        /// every row again. A first pass checks that at least one row matches, so an amount with no
        /// match only warns and leaves the grid as it is. Rows are only ever hidden here, so rows
        /// hidden by an earlier filter stay hidden until the box is cleared.
        /// </summary>
        void Filtrer_montant()
        {

            try
            {

                if (montant_toolStripTextBox1.Text.Trim() == "")
                {
                    foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                    {
                        gridrow.Hidden  =false ;
                    }


                    return;
                }

                // '.' becomes ',' before Convert.ToDecimal with the current culture, so "12.50"
                // reads as 12,50 where the comma is the decimal separator. Text that is not a
                // number goes to the handler, which asks for an amount.
                decimal montant = Convert.ToDecimal(montant_toolStripTextBox1.Text.Replace(".", ","));
                
                bool trouv = false;


                foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                {
                    if ((gridrow.Cells["debit"].Value != DBNull.Value && Convert.ToDecimal(gridrow.Cells["debit"].Value) == montant) ||
                        gridrow.Cells["credit"].Value != DBNull.Value && Convert.ToDecimal(gridrow.Cells["credit"].Value) == montant)
                    {
                        trouv = true;    

                    }

                }


                if (!trouv)
                {
                    MessageBox.Show("Montant non trouvé sur cette période !");

                }
                else
                {


                    foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                    {
                        // A row stays visible if either side equals the amount. With 100 typed, a
                        // row with debit 100 and an empty credit is kept, while a row with an
                        // empty debit and credit 50 is hidden.
                        if ((gridrow.Cells["debit"].Value == DBNull.Value) || gridrow.Cells["debit"].Value != DBNull.Value && Convert.ToDecimal(gridrow.Cells["debit"].Value) != montant)
                        {
                            if ((gridrow.Cells["credit"].Value == DBNull.Value) || gridrow.Cells["credit"].Value != DBNull.Value && Convert.ToDecimal(gridrow.Cells["credit"].Value) != montant)
                                gridrow.Hidden = true;
                        }
                    }


                }





            }
            catch (Exception x)
            {
                ClassErreur.Erreur("Vous devez taper un montant ! \n" + x.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }



        /// <summary>
        /// Same pattern as Filtrer_montant, applied to ec_ref. It matches the trimmed box text as a
        /// case-sensitive substring, so "12" matches "F1234".
        /// </summary>
        void Filtrer_Ref()
        {

            try
            {

                if (montant_toolStripTextBox1.Text.Trim() == "")
                {
                    foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                    {
                        gridrow.Hidden = false;
                    }


                    return;
                }

                
                bool trouv = false;


                foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                {
                    if (gridrow.Cells["ec_ref"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                    {
                        trouv = true;

                    }

                }


                if (!trouv)
                {
                    MessageBox.Show("Référence non trouvée sur cette période !");

                }
                else
                {


                    foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                    {
                        if (!gridrow.Cells["ec_ref"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                        {
                              gridrow.Hidden = true;
                          
                        }
                    }


                }





            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// The same substring filter applied to ec_libelle. It is also case-sensitive and shares
        /// the one text box with the other two filters.
        /// </summary>
        void Filtrer_Lib()
        {

            try
            {

                if (montant_toolStripTextBox1.Text.Trim() == "")
                {
                    foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                    {
                        gridrow.Hidden = false;
                    }


                    return;
                }


                bool trouv = false;


                foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                {
                    if (gridrow.Cells["ec_libelle"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                    {
                        trouv = true;

                    }

                }


                if (!trouv)
                {
                    MessageBox.Show("Libellé non trouvé sur cette période !");

                }
                else
                {


                    foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                    {
                        if (!gridrow.Cells["ec_libelle"].Text.Contains(montant_toolStripTextBox1.Text.Trim()))
                        {
                            gridrow.Hidden = true;

                        }
                    }


                }





            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Adds two balancing rows for non-recoverable VAT. This happens once per entry, only in
        /// entry mode, outside option M, and only when the prorata option is "O" or the company
        /// type is "station". The net of the rows on two hard-coded VAT accounts is reduced by the
        /// prorata rate from Class_var.Calcul_prorata, and the remainder moves from the VAT account
        /// to the expense account found in the grid.
        /// </summary>
        void Calcul_prorata()
        { 
            try
            {
                //si utile
                if (!_prorata_deja_calc && saisie && option_saisie != "M")
                {


                    if (Class_parametres._option_prorata_tva == "O" || Class_societe._type_societe == "station")
                    {
                        decimal montant_ht=0 ; 
                        int poste_tva=0;
                        int poste_ht=0  ;
                        string journal="FG" ;
                        string ref_tmp = "";

                        // Scans for rows on the two hard-coded VAT accounts. With several such
                        // rows, the last one's account is kept and all their amounts are netted,
                        // debit as positive and credit as negative.
                        foreach (UltraGridRow gridrow in ultraGrid1.Rows)
                        {
                            if (gridrow.Cells["ec_poste"].Value != DBNull.Value)
                            {
                                if (Convert.ToInt32(gridrow.Cells["ec_poste"].Value) == 44566200 || Convert.ToInt32(gridrow.Cells["ec_poste"].Value) == 44562100)
                                {
                                    poste_tva = Convert.ToInt32(gridrow.Cells["ec_poste"].Value);

                                    // Looks for the last earlier row whose account starts with 6
                                    // or 709, to supply the expense account, journal and
                                    // reference.
                                    foreach (UltraGridRow gridrowHt in ultraGrid1.Rows)
                                    {
                                        if (gridrowHt.Index < gridrow.Index)
                                        {
                                            if (gridrowHt.Cells["ec_poste"].Text.Substring(0, 1) == "6" || gridrowHt.Cells["ec_poste"].Text.Substring(0, 3) == "709")
                                            {
                                                poste_ht = Convert.ToInt32(gridrowHt.Cells["ec_poste"].Text);
                                                journal = gridrowHt.Cells["ec_journal"].Text; 
                                                ref_tmp = gridrowHt.Cells["ec_ref"].Text;
                                            }
                                        }
                                    }


                                    if(gridrow.Cells["debit"].Value != DBNull.Value )
                                        montant_ht += Convert.ToDecimal(gridrow.Cells["debit"].Value);
                                    else montant_ht -= Convert.ToDecimal(gridrow.Cells["credit"].Value);

                                } //si compte de tva
                            } //si ce n'est pas un champ vide
                        }


                        // Runs only when a VAT row exists. The flag below is then set even if no
                        // rows are added, so a later Verif never repeats the step.
                        if (poste_tva != 0)
                        {

                            // Takes the first row anywhere in the grid whose account starts with 6
                            // or 709, replacing what the inner scan found. With no such row the
                            // account stays 0, the journal stays FG and the reference stays empty.
                            foreach (UltraGridRow gridrowHt in ultraGrid1.Rows)
                            {
                                if (gridrowHt.Cells["ec_poste"].Text.StartsWith("6") || gridrowHt.Cells["ec_poste"].Text.StartsWith("709"))
                                {
                                    poste_ht = Convert.ToInt32(gridrowHt.Cells["ec_poste"].Text);
                                    journal = gridrowHt.Cells["ec_journal"].Text;
                                    ref_tmp = gridrowHt.Cells["ec_ref"].Text;
                                    break;
                                }
                            }
                            // A zero VAT net adds nothing. The rate for the start date is used as
                            // a percentage: a VAT debit of 200 with a rate of 80 gives a prorata
                            // of 160.00, leaving 40.00 non-recoverable.
                            if (montant_ht != 0)
                            {


                                // calcul du montant prorata
                                decimal montant_prorata = Math.Round((decimal)Class_var.Calcul_prorata(deb_ultraDateTimeEditor1.DateTime.Date, null) / 100 * montant_ht, 2, MidpointRounding.AwayFromZero);

                                //montant résultat
                                decimal montant_resultat = montant_ht - montant_prorata;

                                // A positive remainder credits the VAT account and debits the
                                // expense account by it, for example 40.00. A negative remainder
                                // swaps the sides and uses the absolute value, so the two new rows
                                // always balance each other.
                                if (montant_resultat != 0)
                                {
                                    // The first new row reuses a trailing row that has no account,
                                    // otherwise a row is appended; the second new row is always
                                    // appended.
                                    UltraGridRow gridrow;
                                    //c'est la dernière ligne
                                    if (ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["ec_poste"].Value != DBNull.Value)
                                        gridrow = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                                    else //alors c'est la dernière ligne
                                        gridrow = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1];

                                    gridrow.Cells["ec_poste"].Value = poste_tva;
                                    gridrow.Cells["ec_libelle"].Value = "TVA NON RECUPERABLE";
                                    gridrow.Cells["ec_ref"].Value = ref_tmp;
                                    // Each new row copies its date from the row just above it.
                                    gridrow.Cells["ec_date_ecr"].Value = ultraGrid1.Rows[gridrow.Index - 1].Cells["ec_date_ecr"].Value;
                                    gridrow.Cells["ec_journal"].Value = journal;

                                    if (montant_resultat > 0) gridrow.Cells["credit"].Value = montant_resultat;
                                    else gridrow.Cells["debit"].Value = -montant_resultat;

                                    gridrow = ultraGrid1.DisplayLayout.Bands[0].AddNew();
                                    gridrow.Cells["ec_poste"].Value = poste_ht;
                                    gridrow.Cells["ec_libelle"].Value = "TVA NON RECUPERABLE";
                                    gridrow.Cells["ec_ref"].Value = ref_tmp; 
                                    gridrow.Cells["ec_date_ecr"].Value = ultraGrid1.Rows[gridrow.Index - 1].Cells["ec_date_ecr"].Value;
                                    gridrow.Cells["ec_journal"].Value = journal;


                                    if (montant_resultat > 0) gridrow.Cells["debit"].Value = montant_resultat;
                                    else gridrow.Cells["credit"].Value = -montant_resultat;
                                }

                            }

                            _prorata_deja_calc = true;
                        }


                    

                    }




                }
            }
            catch (Exception x)
            {
                ClassErreur.Erreur(x.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

            


        }



        #endregion
  




        #region EVENTS

        /// <summary>
        /// Resets the form through Raz when it loads.
        /// </summary>
        private void Form_visu_journal_Load(object sender, EventArgs e)
        {
            Raz();

        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            // F1 requires entry mode, while this button calls Enregistrer whatever the mode.
            Enregistrer();
        }

        /// <summary>
        /// Selecting all the text on entry lets a typed date replace the old one instead of being
        /// inserted into it.
        /// </summary>
        private void Deb_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            this.deb_ultraDateTimeEditor1.SelectAll();
        }

        private void Fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            this.fin_ultraDateTimeEditor1.SelectAll();
        }


        #endregion

    }
}
