/*
 * Imports a bank statement file or a prepared list of bank lines into the reconciliation grid, one
 * grid row per movement in the chosen date range. Each movement is compared with the bank guide
 * rows in dtElemGuide, which give an action and a counterpart account. For "verif" actions and for
 * unmatched movements, ecriture_comptable is queried for an open ledger entry with the same amount
 * on the opposite side. Rows are coloured by outcome. Calculer_nvo_solde then rebuilds the new
 * balance from solde_dernier_pointage plus grid credits minus grid debits, and both importers call
 * it when they finish.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanque : Form
    {
        /// <summary>
        /// Reads a semicolon-separated bank file picked by the user. It skips lines until a header
        /// row is found, then turns each data line in the date range into a grid row. If no header
        /// is ever found, no row is added and "Début non trouvé" is shown.
        /// </summary>
        private void ChargerFichier()
        {
            // Holds the current line number and its text, plus the raw credit text once read, so
            // the error report in the catch block names the line that failed.
            var etape = "";

            // One connection object serves every lookup in this method; its command text and
            // parameters are set again for each movement.
            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // These two parameters are shared by every lookup. Entries marked 'P' whose lettering
            // date equals the chosen end date stay candidates alongside entries that are not
            // lettered.
            bd.AjouterParam("@poste", poste_banque);
            bd.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);


            StreamReader srFichier = null;
            try
            {
                // The end date plus one day is used with a strict "<" in the query, so all of the
                // end day is included. Example: end 31/03 gives 01/04, so an entry dated 31/03 at
                // 15:00 still qualifies.
                var date_fin_incluse = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                // The balance label shows the end date before any file is read.
                nvo_solde_date_ultraLabel6.Text = "Solde au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";

                // Clearing the name makes the dialog open without a preselected file; cancelling
                // skips the whole import, though the finally block still recomputes the balance.
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                    // The running balance restarts from the last reconciled balance. The grid has
                    // just been emptied, so no earlier import is counted twice.
                    nvo_solde = solde_dernier_pointage;

                    var chemin_fichier = openFileDialog1.FileName;


                    // The label of the bank selects the file encoding. "CAISSE EPARGNE" or "CE"
                    // files, like all others, are read with the system default code page.
                    if (banque_ultraLabel4.Text.StartsWith("CAISSE EPARGNE") || banque_ultraLabel4.Text.StartsWith("CE"))
                    {
                        srFichier = new StreamReader(chemin_fichier, System.Text.Encoding.Default);
                    }
                    else
                    {
                        srFichier = new StreamReader(chemin_fichier, System.Text.Encoding.Default);
                    }


                    // nb_trouv counts data rows read since the last header and enables line
                    // joining once it is above zero. flag_debut becomes true only after a header
                    // row is recognised. num_ligne counts loop passes, not physical lines, because
                    // inner reads consume extra lines.
                    var nb_trouv = 0;
                    var flag_debut = false;
                    var num_ligne = 0;
                    // Keeps the last grid row created; the red counterpart check after the guide
                    // loop works on it.
                    UltraWinGrid.UltraGridRow row_grille = null;




                    // One pass handles one logical record, which may span several physical lines
                    // once short lines are skipped and split records are joined.
                    while (!srFichier.EndOfStream)
                    {
                        num_ligne++;
                        // Double quotes are removed from every line read, so quoted CSV fields
                        // split on ';' like plain ones.
                        var ligne_entier = srFichier.ReadLine().Replace("\"", "");
                        // Lines shorter than 10 non-blank characters are skipped, such as blank
                        // lines or stray fragments, except at the end of the stream, where the
                        // short line is kept.
                        while (ligne_entier.Trim().Length < 10 && !srFichier.EndOfStream)
                        {
                            ligne_entier = srFichier.ReadLine().Replace("\"", "");



                        }
                        etape = "ligne " + num_ligne + " " + ligne_entier;
                        // A blank line left at the end of the stream is ignored here.
                        if (ligne_entier.Trim().Length > 0)
                        {
                            var tableauChaine = ligne_entier.Split(';');


                            // For banks whose label does not contain "POSTALE", after the first
                            // data row a record with fewer than 4 fields is taken as split over
                            // several lines. Following lines are appended directly, with no
                            // separator, until the text ends with ';' or has at least 4 fields.
                            if (!banque_ultraLabel4.Text.ToUpper().Contains("POSTALE"))
                            {
                                if (nb_trouv > 0)
                                {
                                    if( tableauChaine.Length<4)
                                    {
                                        while( !ligne_entier.EndsWith(";") && tableauChaine.Length < 4)
                                        {
                                            // Stops joining at end of file instead of reading past
                                            // it.
                                            if (srFichier.EndOfStream) break;
                                            ligne_entier = ligne_entier + srFichier.ReadLine().Replace("\"", "");
                                            etape = "ligne " + num_ligne + " " + ligne_entier;
                                            tableauChaine = ligne_entier.Split(';');
                                        }
                                        // A record still incomplete after joining is dropped and
                                        // the loop goes on with the next line.
                                        if (!ligne_entier.EndsWith(";") && tableauChaine.Length < 4) continue;

                                    }
                                }
                                    
                            }

                            // A header is a line whose date column contains "date" and whose debit
                            // column contains "debit", "débit" or "montant", compared in lower
                            // case. The index checks stop short lines from throwing before the
                            // column test. Example: "Date;Libellé;Débit;Crédit" with xdate=0 and
                            // xdebit=2 matches.
                            if (xdate < tableauChaine.Length && xdebit < tableauChaine.Length && tableauChaine[xdate].ToLower().Contains("date"))
                            {
                                if (tableauChaine[xdebit].ToLower().Contains("debit") || tableauChaine[xdebit].ToLower().Contains("débit") || tableauChaine[xdebit].ToLower().Contains("montant"))
                                {
                                    // Finding a header, even a second one later in the file, turns
                                    // on data processing and restarts the row count.
                                    flag_debut = true;
                                    nb_trouv = 0;
                                    // The header is replaced at once by the next line, so the
                                    // header itself is never handled as a movement below. Short
                                    // lines after it are skipped the same way as above.
                                    ligne_entier = srFichier.ReadLine().Replace("\"", "");
                                    while (ligne_entier.Trim().Length < 10) ligne_entier = srFichier.ReadLine().Replace("\"","");

                                    etape = "ligne " + num_ligne + " " + ligne_entier;
                                    tableauChaine = ligne_entier.Split(';');

                                    // The same joining of split records as above applies to the
                                    // first data line after a header.
                                    if (!banque_ultraLabel4.Text.ToUpper().Contains("POSTALE"))
                                    {
                                        if (tableauChaine.Length < 4)
                                        {
                                            while (!ligne_entier.EndsWith(";") && tableauChaine.Length < 4)
                                            {
                                                ligne_entier = ligne_entier + srFichier.ReadLine().Replace("\"", "");
                                                etape = "ligne " + num_ligne + " " + ligne_entier;
                                                tableauChaine = ligne_entier.Split(';');
                                            }




                                        }
                                    }


                                }
                            }

                            // Only lines after a header are movements, and lines whose date field
                            // starts with "solde" are skipped as balance lines. The date column
                            // must exist here, or the indexing throws and the import stops in the
                            // catch block.
                            if (flag_debut && !tableauChaine[xdate].ToLower().StartsWith("solde"))
                            {
                                // Counted before the date filter, so rows outside the range still
                                // turn on line joining.
                                nb_trouv++;
                                // The date text is parsed with the current culture; a field that
                                // is not a date throws and ends the import with an error report.
                                var val_date1 = Convert.ToDateTime(tableauChaine[xdate]).Date;
                                
                                // Both bounds are inclusive and compared on the date part only.
                                if (val_date1 >= deb_ultraDateTimeEditor2.DateTime.Date && val_date1 <= fin_ultraDateTimeEditor1.DateTime.Date)
                                {
                                    // The label loses quotes and asterisks, apostrophes become
                                    // spaces, and the loop below collapses runs of spaces until
                                    // nothing changes. Example: "CB   ACHAT" becomes "CB  ACHAT",
                                    // then "CB ACHAT".
                                    var val_lib1 = tableauChaine[xlib].Trim().Replace("\"", "").Replace("*", "").Replace("'", " ");
                                    var previous_libelle1 = "";
                                    while (val_lib1 != previous_libelle1)
                                    {
                                        previous_libelle1 = val_lib1;
                                        val_lib1 = val_lib1.Replace("  ", " ");
                                    }
                                    // The amount loses "€". Dots become commas and ordinary and
                                    // non-breaking spaces are removed before Convert.ToDecimal,
                                    // which uses the current culture. Example: "1 234.56" becomes
                                    // "1234,56", read as 1234.56 where the decimal separator is a
                                    // comma. An empty field gives 0.
                                    var val_D1 = tableauChaine[xdebit].Replace("€", "").Trim();
                                    var val_debit1 = val_D1.Length > 0 ? Convert.ToDecimal(val_D1.Replace(".", ",").Replace(" ", "").Replace("\u00A0", "")) : 0;
                                    var val_credit1 = (decimal)0;
                                    // A negative value is a debit and is made positive. With no
                                    // separate credit column (xcredit <= 0), a positive value is a
                                    // credit. Example: "-12,50" gives debit 12.50; "30" gives
                                    // credit 30 and debit 0. With a credit column, a positive
                                    // value stays a debit.
                                    if (val_debit1 < 0)
                                    {
                                        val_debit1 = -val_debit1;
                                    }
                                    else if (xcredit <= 0)
                                    {
                                        val_credit1 = val_debit1;
                                        val_debit1 = 0;
                                    }


                                    // When the file has its own credit column, the credit is read
                                    // from it. "+" is removed only from the copy added to etape;
                                    // the value is parsed with the same dot-to-comma and space
                                    // removal as the debit, and an empty field gives 0.
                                    if (xcredit > 0)
                                    {
                                        var val_credit_C1 = tableauChaine[xcredit].Replace("+", "");

                                        etape = etape + "\ncredit=" + val_credit_C1;
                                        val_credit1 = tableauChaine[xcredit].Trim().Length > 0 ? Convert.ToDecimal(tableauChaine[xcredit].Replace(".", ",").Replace(" ", "").Replace("\u00A0", "").Replace("\u00A0", "")) : 0;
                                    }
                                    // Column 0 can never be the detail column; without one the
                                    // detail is empty and plays no part in matching.
                                    var val_detail1 = xdetail <= 0 ? "" : tableauChaine[xdetail].Trim().Replace("\"", "");
                                    var element_trouv = false;
                                    // Guide entries are tried in table order. A guide label
                                    // matches if it is found, case-insensitively, in the bank
                                    // label, the detail, or both joined. An empty guide label
                                    // matches any movement, since every string contains "".
                                    foreach (DataRow row_elem in dtElemGuide.Rows)
                                    {
                                        var ele1 = row_elem["ebg_libelle"].ToString().ToLower();
                                        if (val_lib1.ToLower().Contains(ele1) || val_detail1.ToLower().Contains(ele1) || (val_lib1 + val_detail1).ToLower().Contains(ele1))
                                        {
                                            element_trouv = true;
                                            var action1 = row_elem["ebg_action"].ToString();
                                            // An empty counterpart gives 0, meaning no counterpart
                                            // account; other values must parse as integers.
                                            var contrep1 = Convert.ToInt32(row_elem["ebg_contrepartie"].ToString().Trim().Length==0?"0": row_elem["ebg_contrepartie"]);
                                            // AddNew adds the row to the grid at once, so it is
                                            // already among ultraGrid.Rows during the duplicate
                                            // scan below.
                                            row_grille = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                            row_grille.Cells["ACTION"].Value = action1;
                                            // For "verif" actions an existing ledger entry is
                                            // looked up instead of creating one. A bank debit
                                            // looks for a "C" entry, a bank credit for a "D"
                                            // entry, with the same amount.
                                            if (action1.ToLower().StartsWith("verif"))
                                            {
                                                //validation
                                                var cred = "C";
                                                var montant = val_debit1;
                                                if (val_credit1 != 0)
                                                {
                                                    montant = val_credit1;
                                                    cred = "D";
                                                }


                                                // Candidates are entries for this bank account with
                                                // the same amount and side that are not lettered, or
                                                // marked 'P' at the end date. They must be dated on
                                                // or before the bank date plus two days, before the
                                                // day after the end date, and have no ec_exo_cpt.
                                                // They are ordered oldest first.
                                                bd.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable"
                                                    + " where ec_montant=@montant and ec_poste=@poste"
                                                    + " and ec_deb_cred=@cred"
                                                    + " and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' )"
                                                    + " or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )"
                                                    + " and ec_date_ecr<=@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc";


                                                // Example: a bank date of 10/03 gives @date 12/03,
                                                // so with "<=" an entry dated 12/03 at midnight is
                                                // still accepted.
                                                bd.AjouterParam("@date", val_date1.AddDays(2));
                                                bd.AjouterParam("@datemax", date_fin_incluse);
                                                bd.AjouterParam("@cred", cred);
                                                bd.AjouterParam("@montant", montant);


                                                DataTable temp_dtEcrComptable = new DataTable();
                                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                                bd.DataAdapter.Fill(temp_dtEcrComptable);

                                                // The full candidate table is kept in the row, so
                                                // other candidates stay reachable from the grid
                                                // after the best one is shown.
                                                row_grille.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

                                                var pas_encore_trouv = false;
                                                // A candidate already shown as VERIF_ID on any grid
                                                // row is skipped, so one ledger entry is not
                                                // proposed for two bank lines. Each unused candidate
                                                // overwrites the VERIF cells, so the row keeps the
                                                // last unused one in date order.
                                                foreach (DataRow Row in temp_dtEcrComptable.Rows)
                                                {
                                                    var ec_id = Convert.ToInt64(Row["ec_id"]);

                                                    var deja = false;
                                                    foreach (UltraWinGrid.UltraGridRow Row2 in ultraGrid.Rows)
                                                    {
                                                        if (Row2.Cells["VERIF_ID"].Text.Trim().Length > 0 && ec_id == Convert.ToInt64(Row2.Cells["VERIF_ID"].Text))
                                                        {
                                                            deja = true;
                                                        }
                                                    }

                                                    if (deja == false)
                                                    {
                                                        pas_encore_trouv = true;
                                                        row_grille.Cells["VERIF_DATE"].Value = Convert.ToDateTime(Row["ec_date_ecr"]);
                                                        row_grille.Cells["VERIF_LIBELLE"].Value = Row["ec_libelle"];
                                                        row_grille.Cells["VERIF_REF"].Value = Row["ec_ref"];
                                                        row_grille.Cells["VERIF_ID"].Value = Row["ec_id"];

                                                    }
                                                }

                                                // Green-type colour if an unused entry was found.
                                                // Otherwise the colour depends on whether the action
                                                // is exactly FormParamGuideBanque.st_verif or
                                                // another "verif" action.
                                                if (pas_encore_trouv)
                                                {
                                                    row_grille.Appearance.BackColor = coul_trouv;
                                                }
                                                else if (action1 == FormParamGuideBanque.st_verif)
                                                {
                                                    row_grille.Appearance.BackColor = coul_non_trouv_verif;
                                                }
                                                else
                                                {
                                                    row_grille.Appearance.BackColor = coul_non_trouv_verif_creer;
                                                }


                                            }

                                            // The movement data is filled for every matched row,
                                            // "verif" or not. Zero amounts are left blank, so
                                            // Calculer_nvo_solde and the red check below treat
                                            // them as empty.
                                            row_grille.Cells["DATE"].Value = val_date1.Date;
                                            row_grille.Cells["LIBELLE"].Value = val_lib1;
                                            // Labels over 30 characters are flagged with their own
                                            // colour on the label cell only.
                                            if (val_lib1.Length > 30)
                                            {
                                                row_grille.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                                            }
                                            if (val_detail1.Trim().Length > 0)
                                            {
                                                row_grille.Cells["REFERENCE"].Value = val_detail1;
                                            }
                                            if (val_debit1 != 0)
                                            {
                                                row_grille.Cells["DEBIT"].Value = val_debit1;
                                            }
                                            if (val_credit1 != 0)
                                            {
                                                row_grille.Cells["CREDIT"].Value = val_credit1;
                                            }
                                            // A counterpart above 0 is written to the row. An
                                            // "ignor" action recolours the whole row, replacing
                                            // any "verif" colour.
                                            if (contrep1 > 0)
                                            {
                                                row_grille.Cells["CONTREPARTIE"].Value = contrep1;
                                                break;
                                            }
                                            else if (action1.ToLower().Contains("ignor"))
                                            {
                                                row_grille.Appearance.BackColor = coul_ignore;
                                                break;
                                            }
                                            // Every matching path ends the guide loop, so only the
                                            // first matching guide entry acts on a movement.
                                            break;
                                        }
                                    }

                                    // A movement that matches no guide entry gets a "NON PREVU"
                                    // row. A ledger entry is still looked up for it so that
                                    // existing entries can be reused.
                                    if (!element_trouv)
                                    {
                                        //on traite les elements non trouverts
                                       
                                        row_grille = ultraGrid.DisplayLayout.Bands[0].AddNew();


                                        row_grille.Cells["ACTION"].Value = "NON PREVU";
                                        row_grille.Appearance.BackColor = coul_non_trouv;
                                        row_grille.Cells["DATE"].Value = val_date1.Date;
                                        row_grille.Cells["LIBELLE"].Value = val_lib1;
                                        if (val_lib1.Length > 30)
                                        {
                                            row_grille.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                                        }
                                        if (val_detail1.Trim().Length > 0)
                                        {
                                            row_grille.Cells["REFERENCE"].Value = val_detail1;
                                        }
                                        if (val_debit1 != 0)
                                        {
                                            row_grille.Cells["DEBIT"].Value = val_debit1;
                                        }
                                        if (val_credit1 != 0)
                                        {
                                            row_grille.Cells["CREDIT"].Value = val_credit1;
                                        }


                                        //validation
                                        


                                        bd.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable"
                                            + " where ec_montant=@montant and ec_poste=@poste"
                                            + " and ec_deb_cred=@cred"
                                            + " and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' )"
                                            + " or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )"
                                            + " and ec_date_ecr<@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc";

                                        // This lookup uses a strict "<" on the bank date plus two
                                        // days. Example: bank date 10/03 allows entries dated
                                        // before 12/03, while the "verif" lookup above also takes
                                        // 12/03 itself.
                                        bd.AjouterParam("@date", val_date1.AddDays(2));
                                        bd.AjouterParam("@datemax", date_fin_incluse);

                                        // The side defaults to "D" with the credit amount and
                                        // switches to "C" with the debit amount when a debit is
                                        // present, matching the opposite-side rule of the "verif"
                                        // case.
                                        string cred11 = "D";

                                        var montant = val_credit1;

                                        if (val_debit1 != 0)
                                        {
                                            cred11 = "C";
                                            montant = val_debit1;
                                        }

                                        bd.AjouterParam("@cred", cred11);
                                        bd.AjouterParam("@montant", montant);

                                        DataTable temp_dtEcrComptable = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(temp_dtEcrComptable);

                                        // As in the "verif" case, the candidates are kept in the
                                        // row and the last unused one is shown. Without a find,
                                        // the row keeps the "NON PREVU" colour.
                                        row_grille.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

                                        var pas_encore_trouv = false;
                                        foreach (DataRow Row in temp_dtEcrComptable.Rows)
                                        {
                                            var ec_id = Convert.ToInt64(Row["ec_id"]);

                                            var deja = false;
                                            foreach (UltraWinGrid.UltraGridRow Row2 in ultraGrid.Rows)
                                            {
                                                if (Row2.Cells["VERIF_ID"].Text.Trim().Length > 0 && ec_id == Convert.ToInt64(Row2.Cells["VERIF_ID"].Text))
                                                {
                                                    deja = true;
                                                }
                                            }

                                            if (deja == false)
                                            {
                                                pas_encore_trouv = true;
                                                row_grille.Cells["VERIF_DATE"].Value = Convert.ToDateTime(Row["ec_date_ecr"]);
                                                row_grille.Cells["VERIF_LIBELLE"].Value = Row["ec_libelle"];
                                                row_grille.Cells["VERIF_REF"].Value = Row["ec_ref"];
                                                row_grille.Cells["VERIF_ID"].Value = Row["ec_id"];

                                            }
                                        }

                                        if (pas_encore_trouv)
                                        {
                                            row_grille.Appearance.BackColor = coul_trouv;
                                        }
                                    }

                                   
                                    // A row with neither a counterpart account nor a ledger entry
                                    // gets a red counterpart cell. This also happens for "ignor"
                                    // rows and rows with no ledger match.
                                    if (row_grille.Cells["CONTREPARTIE"].Text.Trim().Length == 0 && row_grille.Cells["VERIF_ID"].Text.Trim().Length == 0)
                                    {
                                        row_grille.Cells["CONTREPARTIE"].Appearance.BackColor = Color.Red;
                                    }

                                    // The detail text is stored on every row, even when empty,
                                    // unlike REFERENCE, which is set only for non-empty detail.
                                    row_grille.Cells["Détail"].Value = val_detail1;
                                  
                                }
                            }
                        }

                        
                    }

                    // Without a header, "Début non trouvé" is shown and the grid stays empty.
                    // Otherwise the balance is shown, the date and settings group box is locked
                    // and saving becomes available.
                    if (!flag_debut)
                        MessageBox.Show("Début non trouvé");
                    else
                    {
                        Calculer_nvo_solde();
                        MessageBox.Show("Importation terminée");
                        ultraGroupBox5.Enabled = false;
                        enr_toolStripButton.Visible = true;

                    }
                    
                }
            }
            catch (Exception var_err)
            {
                // The error report carries the last etape text, so the failing line and its
                // content reach the user. Rows added before the failure stay in the grid.
                ClassErreur.Erreur(etape + "\n" + var_err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // The reader is closed on every path, and the balance is recomputed even after an
                // error or a cancelled dialog.
                srFichier?.Close();
                Calculer_nvo_solde();
            }
        }

        /// <summary>
        /// Runs the same guide matching and ledger lookups as ChargerFichier on liste_ligne, whose
        /// items already hold a parsed date, label, debit and credit. There is no header, no detail
        /// column and no line joining. Matching uses the label only, and REFERENCE and "Détail" are
        /// never filled.
        /// </summary>
        public void TraiterListe()
        {
            // Holds the current item number, date and label for the error report.
            var etape = "";

            var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            // As in ChargerFichier, these parameters are shared by every lookup of the run.
            bd.AjouterParam("@poste", poste_banque);
            bd.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);


            try
            {
                // End date plus one day, used with a strict "<" so the whole end day is included.
                var date_fin_incluse = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                nvo_solde_date_ultraLabel6.Text = "Solde au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";

               


                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                // The balance restarts from the last reconciled balance after the grid is cleared.
                nvo_solde = solde_dernier_pointage;


                var num_ligne = 0;
                UltraWinGrid.UltraGridRow row_grille = null;


                // Items are handled in list order. Because of the duplicate check, an earlier item
                // takes a ledger entry before a later item with the same amount can.
                foreach(Ligne_banque ligne in liste_ligne)
                {
                    num_ligne++;
                    etape = "ligne " + num_ligne + " " + ligne.date.ToShortDateString() + " " + ligne.libelle;


                    var val_date1 = ligne.date;
                    // The item's date is compared as stored against the date-only bounds, both
                    // inclusive.
                    if (val_date1 >= deb_ultraDateTimeEditor2.DateTime.Date && val_date1 <= fin_ultraDateTimeEditor1.DateTime.Date)
                    {
                        var val_lib1 = ligne.libelle;

                        // Same sign rule as the file import. A negative debit is made positive;
                        // with xcredit <= 0, a positive debit replaces the item's credit and the
                        // debit becomes 0. Example: debit 40 gives credit 40, debit 0.
                        var val_debit1 = ligne.debit;
                        var val_credit1 = ligne.credit;
                        if (val_debit1 < 0)
                        {
                            val_debit1 = -val_debit1;
                        }
                        else if (xcredit <= 0)
                        {
                            val_credit1 = val_debit1;
                            val_debit1 = 0;
                        }


                        var element_trouv = false;
                        // First guide entry whose label appears in the bank label,
                        // case-insensitively, wins; an empty guide label matches every item.
                        foreach (DataRow row_elem in dtElemGuide.Rows)
                        {
                            var ele1 = row_elem["ebg_libelle"].ToString().ToLower();
                            if (val_lib1.ToLower().Contains(ele1))
                            {
                                element_trouv = true;
                                var action1 = row_elem["ebg_action"].ToString();
                                // An empty counterpart is treated as 0, meaning none.
                                var contrep1 = Convert.ToInt32(row_elem["ebg_contrepartie"].ToString().Trim().Length == 0 ? "0" : row_elem["ebg_contrepartie"]);
                                row_grille = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row_grille.Cells["ACTION"].Value = action1;
                                // Same "verif" lookup as in ChargerFichier: opposite side, same
                                // amount, ledger date up to and including the bank date plus two
                                // days.
                                if (action1.ToLower().StartsWith("verif"))
                                {
                                    //validation
                                    var cred = "C";
                                    var montant = val_debit1;
                                    if (val_credit1 != 0)
                                    {
                                        montant = val_credit1;
                                        cred = "D";
                                    }


                                    bd.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable"
                                        + " where ec_montant=@montant and ec_poste=@poste"
                                        + " and ec_deb_cred=@cred"
                                        + " and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' )"
                                        + " or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )"
                                        + " and ec_date_ecr<=@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc";


                                    bd.AjouterParam("@date", val_date1.AddDays(2));
                                    bd.AjouterParam("@datemax", date_fin_incluse);
                                    bd.AjouterParam("@cred", cred);
                                    bd.AjouterParam("@montant", montant);


                                    DataTable temp_dtEcrComptable = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(temp_dtEcrComptable);

                                    // The candidate table is kept on the row, and the last
                                    // candidate not already used by another grid row fills the
                                    // VERIF cells.
                                    row_grille.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

                                    var pas_encore_trouv = false;
                                    foreach (DataRow Row in temp_dtEcrComptable.Rows)
                                    {
                                        var ec_id = Convert.ToInt64(Row["ec_id"]);

                                        var deja = false;
                                        foreach (UltraWinGrid.UltraGridRow Row2 in ultraGrid.Rows)
                                        {
                                            if (Row2.Cells["VERIF_ID"].Text.Trim().Length > 0 && ec_id == Convert.ToInt64(Row2.Cells["VERIF_ID"].Text))
                                            {
                                                deja = true;
                                            }
                                        }

                                        if (deja == false)
                                        {
                                            pas_encore_trouv = true;
                                            row_grille.Cells["VERIF_DATE"].Value = Convert.ToDateTime(Row["ec_date_ecr"]);
                                            row_grille.Cells["VERIF_LIBELLE"].Value = Row["ec_libelle"];
                                            row_grille.Cells["VERIF_REF"].Value = Row["ec_ref"];
                                            row_grille.Cells["VERIF_ID"].Value = Row["ec_id"];

                                        }
                                    }

                                    // Colour follows the same three-way rule as the file import.
                                    if (pas_encore_trouv)
                                    {
                                        row_grille.Appearance.BackColor = coul_trouv;
                                    }
                                    else if (action1 == FormParamGuideBanque.st_verif)
                                    {
                                        row_grille.Appearance.BackColor = coul_non_trouv_verif;
                                    }
                                    else
                                    {
                                        row_grille.Appearance.BackColor = coul_non_trouv_verif_creer;
                                    }


                                }

                                // Movement data is written for every matched row; zero amounts
                                // stay blank.
                                row_grille.Cells["DATE"].Value = val_date1.Date;
                                row_grille.Cells["LIBELLE"].Value = val_lib1;
                                if (val_lib1.Length > 30)
                                {
                                    row_grille.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                                }
                               
                                if (val_debit1 != 0)
                                {
                                    row_grille.Cells["DEBIT"].Value = val_debit1;
                                }
                                if (val_credit1 != 0)
                                {
                                    row_grille.Cells["CREDIT"].Value = val_credit1;
                                }
                                // The counterpart or the "ignor" colour is applied, then the guide
                                // loop ends after this first match.
                                if (contrep1 > 0)
                                {
                                    row_grille.Cells["CONTREPARTIE"].Value = contrep1;
                                    break;
                                }
                                else if (action1.ToLower().Contains("ignor"))
                                {
                                    row_grille.Appearance.BackColor = coul_ignore;
                                    break;
                                }
                                break;
                            }
                        }

                        // Unmatched items get a "NON PREVU" row and a lookup with a strict "<" on
                        // the bank date plus two days.
                        if (!element_trouv)
                        {
                            //on traite les elements non trouverts

                            row_grille = ultraGrid.DisplayLayout.Bands[0].AddNew();


                            row_grille.Cells["ACTION"].Value = "NON PREVU";
                            row_grille.Appearance.BackColor = coul_non_trouv;
                            row_grille.Cells["DATE"].Value = val_date1.Date;
                            row_grille.Cells["LIBELLE"].Value = val_lib1;
                            if (val_lib1.Length > 30)
                            {
                                row_grille.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                            }
                            if (val_debit1 != 0)
                            {
                                row_grille.Cells["DEBIT"].Value = val_debit1;
                            }
                            if (val_credit1 != 0)
                            {
                                row_grille.Cells["CREDIT"].Value = val_credit1;
                            }


                            //validation



                            bd.Cmd.CommandText = "select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable"
                                + " where ec_montant=@montant and ec_poste=@poste"
                                + " and ec_deb_cred=@cred"
                                + " and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' )"
                                + " or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) )"
                                + " and ec_date_ecr<@date and ec_date_ecr<@datemax and ec_exo_cpt is null order by ec_date_ecr asc";

                            bd.AjouterParam("@date", val_date1.AddDays(2));
                            bd.AjouterParam("@datemax", date_fin_incluse);

                            // Same side choice as the file import: "D" with the credit amount, or
                            // "C" with the debit amount when a debit is present.
                            string cred11 = "D";

                            var montant = val_credit1;

                            if (val_debit1 != 0)
                            {
                                cred11 = "C";
                                montant = val_debit1;
                            }

                            bd.AjouterParam("@cred", cred11);
                            bd.AjouterParam("@montant", montant);

                            DataTable temp_dtEcrComptable = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(temp_dtEcrComptable);

                            // Candidates are stored and the last unused one is shown; finding one
                            // turns the row to the found colour.
                            row_grille.Cells["VERIF_AUTRE"].Value = temp_dtEcrComptable;

                            var pas_encore_trouv = false;
                            foreach (DataRow Row in temp_dtEcrComptable.Rows)
                            {
                                var ec_id = Convert.ToInt64(Row["ec_id"]);

                                var deja = false;
                                foreach (UltraWinGrid.UltraGridRow Row2 in ultraGrid.Rows)
                                {
                                    if (Row2.Cells["VERIF_ID"].Text.Trim().Length > 0 && ec_id == Convert.ToInt64(Row2.Cells["VERIF_ID"].Text))
                                    {
                                        deja = true;
                                    }
                                }

                                if (deja == false)
                                {
                                    pas_encore_trouv = true;
                                    row_grille.Cells["VERIF_DATE"].Value = Convert.ToDateTime(Row["ec_date_ecr"]);
                                    row_grille.Cells["VERIF_LIBELLE"].Value = Row["ec_libelle"];
                                    row_grille.Cells["VERIF_REF"].Value = Row["ec_ref"];
                                    row_grille.Cells["VERIF_ID"].Value = Row["ec_id"];

                                }
                            }

                            if (pas_encore_trouv)
                            {
                                row_grille.Appearance.BackColor = coul_trouv;
                            }
                        }


                        // A row without counterpart or ledger entry gets a red counterpart cell.
                        if (row_grille.Cells["CONTREPARTIE"].Text.Trim().Length == 0 && row_grille.Cells["VERIF_ID"].Text.Trim().Length == 0)
                        {
                            row_grille.Cells["CONTREPARTIE"].Appearance.BackColor = Color.Red;
                        }
                        
                    }


                }

                

                    // Unlike ChargerFichier, the group box stays enabled and there is no header
                    // check, so this message appears even for an empty list.
                    Calculer_nvo_solde();
                    MessageBox.Show("Importation terminée");
                    enr_toolStripButton.Visible = true;

                

            }
            catch (Exception var_err)
            {
                // On error the rows added so far stay in the grid and the failing item is named.
                ClassErreur.Erreur(etape + "\n" + var_err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // The balance is recomputed even after an error.
                Calculer_nvo_solde();
            }
        }

        /// <summary>
        /// Sets nvo_solde to solde_dernier_pointage plus every CREDIT and minus every DEBIT in the
        /// grid's non-deleted rows, then shows it. Example: 1000 plus a credit of 250 minus a debit
        /// of 80 gives 1170.
        /// </summary>
        private void Calculer_nvo_solde()
        {
            var etape = "";
            try
            {
                nvo_solde = solde_dernier_pointage;
                foreach (UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    // Deleted rows are not counted, so removing a row from the grid lowers or
                    // raises the balance on the next call.
                    if (!row.IsDeleted)
                    {
                        // Blank cells are skipped; cell text is read back with Convert.ToDecimal
                        // in the current culture.
                        if (row.Cells["CREDIT"].Text.Trim().Length > 0)
                        {
                            nvo_solde += Convert.ToDecimal(row.Cells["CREDIT"].Text);
                        }
                        if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                        {
                            nvo_solde -= Convert.ToDecimal(row.Cells["DEBIT"].Text);
                        }
                    }
                }

                // The label shows the decimal's default ToString format; if a cell fails to parse,
                // the catch block reports it and the label keeps its previous text.
                nvo_solde_montant_ultraLabel6.Text = nvo_solde.ToString();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(etape + "\n" + err, Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


    }

}
