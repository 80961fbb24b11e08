/*
 * Builds a bank reconciliation grid from imported bank lines, then writes the result to the
 * accounting ledger. TraiterListe keeps only the lines inside the chosen date range. It matches
 * each line to a guide row by text and looks up open ledger entries on the bank account with the
 * same amount and sense, recording at most one claimed entry per grid row. Calculer_nvo_solde adds
 * the grid's credits to the last reconciled balance and subtracts its debits. Enregistrer checks
 * the grid, then in one transaction either marks claimed entries as pointed or inserts a balanced
 * pair of entries for each unmatched line, plus a client entry when needed.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormIntegrationFichierBanqueExcel : Form
    {

        #region BOUTONS

        /// <summary>
        /// Rebuilds the grid from liste_ligne and shows the save button only if the whole pass
        /// finishes without an exception. One grid row is added for each bank line dated within the
        /// range, so row order follows liste_ligne.
        /// </summary>
        public void TraiterListe()
        {

            string req = "";


            // One connection object serves every lookup in the loop. @poste and @ec_date_let are
            // set once here, and the per-line parameters are set again before each query.
            var cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            cnn.AjouterParam("@poste", poste_banque);
            cnn.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);

            try
            {
                // The day after the end date is the exclusive upper bound (@datemax) for ledger
                // entries. For an end date of the 31st, entries up to the end of the 31st qualify.
                DateTime fin_1 = fin_ultraDateTimeEditor1.DateTime.Date;
                fin_1 = fin_1.AddDays(1);

                nvo_solde_date_ultraLabel6.Text = "Solde au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString() + " : ";
                
                // Every existing row is deleted before refilling, so any manual edits from an
                // earlier run are lost.
                while (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Delete(false);

                // The balance restarts from the last reconciled balance on each run, so running
                // twice does not add the lines twice.
                nvo_solde = solde_dernier_pointage;

                int ii = 0;
                UltraGridRow row = null;

                foreach (Ligne_banque ligne_banque in liste_ligne)
                {
                    ii++;
                    // req describes the line being processed, so the error log can say which bank
                    // line caused an exception.
                    req = "ligne " + ii.ToString() + " " + ligne_banque.date.ToShortDateString() + " " + ligne_banque.libelle;

                    DateTime date_ligne = ligne_banque.date;

                    // Both bounds are inclusive and compare dates only, so lines dated exactly on
                    // the start date or the end date are kept.
                    if (date_ligne >= deb_ultraDateTimeEditor2.DateTime.Date)
                    {
                        if (date_ligne <= fin_ultraDateTimeEditor1.DateTime.Date)                        {
                            string libelle = ligne_banque.libelle;
                            decimal debit = ligne_banque.debit;
                            decimal credit = ligne_banque.credit;


                            // After this step at most one of debit and credit is positive. Debit
                            // -50 with credit 0 becomes debit 50. Debit 50 with credit 0 becomes
                            // credit 50 with debit 0. Debit 0 with credit 20 stays the same.
                            if (debit < 0)
                                debit = -debit;
                            else if (credit <= 0)
                            {
                                credit = debit;
                                debit = 0;
                            }
                            

                            bool trouve = false;
                           
                            
                            // The first guide row whose text appears anywhere in the line's label,
                            // ignoring case, decides the line, and later guide rows are not tried.
                            // A guide row with an empty label matches every line.
                            foreach (DataRow dr in dtElemGuide.Rows)
                            {
                                string elem = dr["ebg_libelle"].ToString().ToLower();

                                if (libelle.ToLower().Contains(elem))
                                {
                                    trouve = true;
                                    string action = dr["ebg_action"].ToString();
                                    // A blank counterpart in the guide becomes 0, which later
                                    // means no counterpart account is filled in.
                                    int contrepartie = dr["ebg_contrepartie"].ToString().Trim().Length == 0 ? 0 : Convert.ToInt32(dr["ebg_contrepartie"]);

                                    row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    row.Cells["ACTION"].Value = action;
                                    
                                    // Actions starting with "verif" look for an existing ledger
                                    // entry to point instead of creating one. A bank debit is
                                    // looked for as a "C" entry on the bank account, and a bank
                                    // credit as a "D" entry.
                                    if (action.ToLower().StartsWith("verif"))
                                    {
                                        string cred = "C";
                                        decimal montant = debit;
                                        if (credit != 0)
                                        {
                                            montant = credit;
                                            cred = "D";
                                        }

                                        // Candidates must have the same amount, account and sense,
                                        // must not have an exercise, and must be either unlettered
                                        // or lettered 'P' on the current end date, so entries
                                        // pointed by an earlier save for this end date can be
                                        // matched again. Example: a line dated the 10th with an
                                        // end date of the 31st accepts entries dated up to and
                                        // including the 12th.
                                        cnn.Cmd.CommandText = @"select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable 
 where ec_montant=@montant and ec_poste=@poste 
 and ec_deb_cred=@cred 
 and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) ) 
 and ec_date_ecr<=@date and ec_date_ecr<@datemax and ec_exo_cpt is null 
order by ec_date_ecr asc ";

                                        cnn.AjouterParam("@date", date_ligne.AddDays(2));
                                        cnn.AjouterParam("@datemax", fin_1);
                                        cnn.AjouterParam("@cred", cred);
                                        cnn.AjouterParam("@montant", montant);

                                        DataTable dt_ecr = new DataTable();
                                        cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                        cnn.DataAdapter.Fill(dt_ecr);

                                        // All candidates are kept in VERIF_AUTRE, even when the
                                        // row claims none of them.
                                        row.Cells["VERIF_AUTRE"].Value = dt_ecr;

                                        bool verif_trouv = false;

                                        // A candidate is skipped if any grid row already holds its
                                        // id, so two bank lines cannot claim the same entry. The
                                        // loop does not stop at the first free candidate, so with
                                        // ascending dates the row ends up holding the latest-dated
                                        // unclaimed entry.
                                        foreach (DataRow dr_ecr in dt_ecr.Rows)
                                        {
                                            Int64 id_ec = Convert.ToInt64(dr_ecr["ec_id"]);

                                            bool autre_void = false;
                                            foreach (UltraGridRow ligne_ver in ultraGrid.Rows)
                                            {
                                                if (ligne_ver.Cells["VERIF_ID"].Text.Trim().Length > 0 && id_ec == Convert.ToInt64(ligne_ver.Cells["VERIF_ID"].Text))
                                                {
                                                    autre_void = true;
                                                }
                                            }

                                            if (!autre_void)
                                            {
                                                verif_trouv = true;

                                                row.Cells["VERIF_DATE"].Value = Convert.ToDateTime( dr_ecr["ec_date_ecr"]);
                                                row.Cells["VERIF_LIBELLE"].Value = dr_ecr["ec_libelle"];
                                                row.Cells["VERIF_REF"].Value = dr_ecr["ec_ref"];
                                                row.Cells["VERIF_ID"].Value = dr_ecr["ec_id"];
                                            }
                                        }

                                        // Three colours separate the outcomes: found; not found
                                        // for the plain verification action; not found for any
                                        // other "verif…" action.
                                        if (verif_trouv)
                                            row.Appearance.BackColor = coul_trouv;
                                        else if (action == FormParamGuideBanque.st_verif)
                                            row.Appearance.BackColor = coul_non_trouv_verif;
                                        else // CREER
                                            row.Appearance.BackColor = coul_non_trouv_verif_creer;
                                    }
                                    row.Cells["DATE"].Value = date_ligne.Date;
                                    row.Cells["LIBELLE"].Value = libelle;

                                    // Labels over 30 characters are only highlighted here, but
                                    // Enregistrer refuses to save them on rows with no matched
                                    // entry.
                                    if (libelle.Length > 30)
                                    {
                                        row.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                                    }

                                    // A zero amount leaves its cell empty, and Calculer_nvo_solde
                                    // and Enregistrer rely on that to tell the sense of a row.
                                    if (debit != 0)
                                    {
                                        row.Cells["DEBIT"].Value = debit;
                                    }
                                    if (credit != 0)
                                    {
                                        row.Cells["CREDIT"].Value = credit;
                                    }

                                    // A positive counterpart from the guide is written into the
                                    // row. Otherwise, an action containing "ignor" only changes
                                    // the colour. Either way, the guide search ends after this
                                    // first match.
                                    if (contrepartie > 0)
                                    {
                                        row.Cells["CONTREPARTIE"].Value = contrepartie;
                                        break;
                                    }
                                    else if (action.ToLower().Contains("ignor"))
                                    {
                                        row.Appearance.BackColor = coul_ignore;
                                    }
                                    break;
                                }
                            }

                            // A line with no guide match still gets a row marked "NON PREVU", and
                            // an existing entry is still looked for, so it can be pointed without
                            // a guide rule.
                            if (!trouve)
                            {

                                row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row.Cells["ACTION"].Value = "NON PREVU";
                                row.Appearance.BackColor = coul_non_trouv;
                                row.Cells["DATE"].Value = date_ligne.Date;
                                row.Cells["LIBELLE"].Value = libelle;
                                
                                if (libelle.Length > 30)
                                {
                                    row.Cells["LIBELLE"].Appearance.BackColor = coul_trop_long;
                                }

                                if (debit != 0)
                                {
                                    row.Cells["DEBIT"].Value = debit;
                                }
                                if (credit != 0)
                                {
                                    row.Cells["CREDIT"].Value = credit;
                                }


                                // Unlike the verification branch, the line-date bound here is
                                // strict: a line dated the 10th accepts entries dated before the
                                // 12th.
                                cnn.Cmd.CommandText = @"select  ec_id,ec_date_ecr,ec_libelle,ec_ref,ec_montant,ec_deb_cred from ecriture_comptable 
 where ec_montant=@montant and ec_poste=@poste 
 and ec_deb_cred=@cred 
 and ((ec_lettrage is null or ec_lettrage='' or ec_lettrage=' ' or ec_lettrage='  ' ) or ( ec_lettrage='P' and ec_date_let=@ec_date_let ) ) 
 and ec_date_ecr<@date and ec_date_ecr<@datemax and ec_exo_cpt is null 
order by ec_date_ecr asc ";

                                cnn.AjouterParam("@date", date_ligne.AddDays(2));
                                cnn.AjouterParam("@datemax", fin_1);

                                // Uses the same sense rule as the verification branch: a debit is
                                // looked for as "C", and otherwise the credit as "D".
                                string cred = "D";
                                decimal montant = credit;

                                if (debit != 0) { cred = "C"; montant = debit; }
                                cnn.AjouterParam("@cred", cred);
                                cnn.AjouterParam("@montant", montant);

                                DataTable dt_ecr = new DataTable();
                                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                                cnn.DataAdapter.Fill(dt_ecr);

                                row.Cells["VERIF_AUTRE"].Value = dt_ecr;

                                bool verif_trouv = false;

                                foreach (DataRow dr_ecr in dt_ecr.Rows)
                                {
                                    Int64 id_ec = Convert.ToInt64(dr_ecr["ec_id"]);

                                    bool autre_void = false;
                                    foreach (UltraGridRow ligne_ver in ultraGrid.Rows)
                                    {
                                        if (ligne_ver.Cells["VERIF_ID"].Text.Trim().Length > 0 && id_ec == Convert.ToInt64(ligne_ver.Cells["VERIF_ID"].Text))
                                        {
                                            autre_void = true;
                                        }
                                    }

                                    if (!autre_void)
                                    {
                                        verif_trouv = true;

                                        row.Cells["VERIF_DATE"].Value = Convert.ToDateTime(dr_ecr["ec_date_ecr"]);
                                        row.Cells["VERIF_LIBELLE"].Value = dr_ecr["ec_libelle"];
                                        row.Cells["VERIF_REF"].Value = dr_ecr["ec_ref"];
                                        row.Cells["VERIF_ID"].Value = dr_ecr["ec_id"];
                                    }
                                }

                                if (verif_trouv)
                                    row.Appearance.BackColor = coul_trouv;


                            }

                            // At this point row is always the row just added for this line. A row
                            // with neither a counterpart nor a matched entry cannot be saved, so
                            // its counterpart cell is painted red to show what the user must fill
                            // in.
                            if (row.Cells["CONTREPARTIE"].Text.Trim().Length == 0 && row.Cells["VERIF_ID"].Text.Trim().Length ==0)
                            {
                                row.Cells["CONTREPARTIE"].Appearance.BackColor = Color.Red;
                            }
                        }
                    }
                }
                // The balance is computed here and again in finally, so the balance label is
                // updated even when the loop fails partway.
                Calculer_nvo_solde();
                MessageBox.Show("Importation terminée");
                enr_toolStripButton.Visible= true;
            }
            catch (Exception ex)
            {
                // The log message starts with the last line description, followed by the exception
                // text, the company name and the application number.
                ClassErreur.Erreur(req + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Var_APP_num.ToString());
            }
            finally
            {
                Calculer_nvo_solde();
            }
        }

        /// <summary>
        /// Adds credits and subtracts debits, read from the cells' text, starting from
        /// solde_dernier_pointage. Example: a start of 1000 with one credit of 200 and one debit of
        /// 50 gives 1150. A cell whose text does not parse as a decimal raises an exception, which
        /// is logged, and the label then keeps its previous text.
        /// </summary>
        private void Calculer_nvo_solde()
        {
            string req = "";

            try
            {
                nvo_solde = solde_dernier_pointage;

                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    // Rows marked as deleted are left out of the balance, the same way Enregistrer
                    // skips them when saving.
                    if (!ligne.IsDeleted)
                    {
                        if (ligne.Cells["CREDIT"].Text.Trim().Length > 0)
                            nvo_solde = Convert.ToDecimal(nvo_solde + Convert.ToDecimal( ligne.Cells["CREDIT"].Text));
                        if (ligne.Cells["DEBIT"].Text.Trim().Length > 0)
                            nvo_solde = Convert.ToDecimal(nvo_solde - Convert.ToDecimal(ligne.Cells["DEBIT"].Text));
                    }
                }
                nvo_solde_montant_ultraLabel6.Text = nvo_solde.ToString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(req + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Var_APP_num.ToString());
            }
        }

        /// <summary>
        /// Returns true only after the transaction commits; the form is then disposed. Every check
        /// runs before the database is opened, so a failed check writes nothing.
        /// </summary>
        public bool Enregistrer()
        {
            string req = "";

            var cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Saving needs a bank to be selected in the combo box; otherwise it returns false
                // without any message.
                if (guide_comboBox1.SelectedItem == null)
                    return false;

                if (MessageBox.Show("Enregistrer dans banque : " + guide_comboBox1.Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Enegistrement annulé ! ");
                    return false;
                }

                // Pushes pending cell edits into the grid, so the checks below read what the user
                // last typed.
                ultraGrid.UpdateData();

                // hash_ver records every matched entry id seen so far, so that one ledger entry
                // cannot be pointed twice.
                var hash_ver = new Hashtable();
                bool res_ver = true;
                string req_ver = ""; // Erreur verif
                
                foreach (UltraGridRow row in ultraGrid.Rows)
                {

                    // Rows without a matched entry will create new ledger entries, so they must
                    // meet the length limits and have a counterpart account.
                    if (row.Cells["VERIF_ID"].Text.Trim().Length == 0)
                    {
                        // A counterpart shorter than 8 characters, including an empty one, blocks
                        // the save.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length < 8)
                        {
                            res_ver = false;
                            req_ver = req_ver + "\nProblème contrepartie ligne " + (row.Index + 1).ToString() + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }

                        if (row.Cells["LIBELLE"].Text.Trim().Length > 30)
                        {
                            res_ver = false;
                            req_ver = req_ver + "\nProblème longueur libellé ligne " + (row.Index + 1).ToString() + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        if (row.Cells["REFERENCE"].Text.Trim().Length > 10)
                        {
                            res_ver = false;
                            req_ver = req_ver + "\nProblème longueur référence ligne " + (row.Index + 1).ToString() + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }

                        // The client centralising account also needs a client id, because saving
                        // to it writes an extra client ledger line.
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0 && Convert.ToInt32( row.Cells["CONTREPARTIE"].Text )== Class_parametres.poste_client_centralisateur)
                        {
                            if (row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                            {
                                res_ver = false;
                                req_ver = req_ver + "\nProblème poste client trouvé sans indication de l'ID CLIENT ligne " + (row.Index + 1).ToString() + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                            }
                        }
                    }
                    else
                    {
                        string id = row.Cells["VERIF_ID"].Text.Trim();

                        // A duplicate id can appear if the user edits VERIF_ID by hand, because
                        // TraiterListe never assigns the same id twice.
                        if (hash_ver.ContainsKey(id))
                        {
                            res_ver = false;
                            req_ver = req_ver + "\nProblème écriture  a marquer en double id=" + id + " ligne " + (row.Index + 1).ToString() + " " + row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text;
                        }
                        else
                            hash_ver.Add(id, id);
                    }
                }

                

                // All problems are gathered into one message, so the user sees every faulty line
                // at once.
                if (res_ver == false)
                {
                    MessageBox.Show("Vérifications pas OK , enregistrement annulé! " + req_ver);
                    return false;
                }

                // Every insert and update below runs in this single transaction, so a failure
                // partway can be undone as a whole.
                cnn.Cmd.Connection.Open();


                cnn.Trans = cnn.Cmd.Connection.BeginTransaction();
                cnn.Cmd.Transaction = cnn.Trans;


                ClassBD.ChargerUtilCour(cnn, Class_user._id);



                // req_1 inserts a general ledger entry. It is run twice for each unmatched row:
                // once for the bank side and once for the counterpart side.
                string req_1 = "insert into ecriture_comptable "
 + " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, "
 + " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, "
 + " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) values "
 + " (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, "
 + " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, "
 + " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";



                // req_2 points an existing entry with 'P' and the end date. That is the same pair
                // of values TraiterListe's queries accept, so a later run with the same end date
                // can find the entry again.
                string req_2 = "update ecriture_comptable set ec_lettrage='P',ec_date_let=@ec_date_let where ec_id=@ec_id";
                // req_3 mirrors req_1 for the client ledger and differs only in the client column.
                string req_3 ="insert into ecriture_client "
 + " (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, "
 + " ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util, "
 + " ec_date_util,ec_exo_cpt,ec_ag,ec_lt,ec_date_valid ) values "
 + " (@ec_client,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle, "
 + " @ec_ref,@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util, "
 + " @ec_date_util,@ec_exo_cpt,@ec_ag,@ec_lt,@ec_date_valid )";

                // CommandText is set again inside each branch, because req_2 and req_3 replace it
                // within the loop.
                cnn.Cmd.CommandText = req_1;

                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.IsDeleted == false)
                    {
                        // A row with a matched entry only updates that entry, and no new ledger
                        // line is created for it.
                        if (row.Cells["VERIF_ID"].Text.Trim().Length > 0)
                        {
                            cnn.Cmd.CommandText = req_2;
                            cnn.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
                            cnn.AjouterParam("@ec_id", Convert.ToInt64(row.Cells["VERIF_ID"].Text));
                            cnn.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // These values are shared by both entries of the pair, and only the
                            // account, the sense and the lettering change between the two inserts.
                            cnn.Cmd.CommandText = req_1;
                            req = row.Cells["DATE"].Text + " " + row.Cells["LIBELLE"].Text.Trim();

                            cnn.AjouterParam("@ec_date_ecr", Convert.ToDateTime(row.Cells["DATE"].Value));
                            cnn.AjouterParam("@ec_journal", journal_banque);
                            cnn.AjouterParam("@ec_code_ana", System.DBNull.Value);
                            cnn.AjouterParam("@ec_libelle", row.Cells["LIBELLE"].Text.Trim());
                            cnn.AjouterParam("@ec_ref", row.Cells["REFERENCE"].Text.Trim());
                            cnn.AjouterParam("@ec_exo_cpt", System.DBNull.Value);
                            cnn.AjouterParam("@ec_lt", System.DBNull.Value);
                            cnn.AjouterParam("@ec_date_valid", System.DBNull.Value);

                            cnn.AjouterParam("@ec_util", Class_user._id);
                            cnn.AjouterParam("@ec_date_util", DateTime.Now);
                            cnn.AjouterParam("@ec_ag", 0);

                            // A bank debit of 80 gives 80 "C" on the bank account, pointed 'P' on
                            // the end date, and 80 "D" on the counterpart account, left
                            // unlettered, so the pair balances.
                            if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                            {
                                cnn.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["DEBIT"].Value));
                                cnn.AjouterParam("@ec_deb_cred", "C");
                                cnn.AjouterParam("@ec_poste", poste_banque);
                                cnn.AjouterParam("@ec_lettrage", "P");
                                cnn.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
                                cnn.Cmd.ExecuteNonQuery();

                                cnn.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                                cnn.AjouterParam("@ec_deb_cred", "D");
                                cnn.AjouterParam("@ec_lettrage", System.DBNull.Value);
                                cnn.AjouterParam("@ec_date_let", System.DBNull.Value);

                                cnn.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                // A bank credit gives the reverse pair: "D" on the bank account,
                                // pointed on the end date, and "C" on the counterpart account.
                                cnn.AjouterParam("@ec_montant", Convert.ToDecimal(row.Cells["CREDIT"].Value));
                                cnn.AjouterParam("@ec_deb_cred", "D");
                                cnn.AjouterParam("@ec_poste", poste_banque);
                                cnn.AjouterParam("@ec_lettrage", "P");
                                cnn.AjouterParam("@ec_date_let", fin_ultraDateTimeEditor1.DateTime.Date);
                                cnn.Cmd.ExecuteNonQuery();

                                cnn.AjouterParam("@ec_poste", Convert.ToInt32(row.Cells["CONTREPARTIE"].Value));
                                cnn.AjouterParam("@ec_deb_cred", "C");
                                cnn.AjouterParam("@ec_lettrage", System.DBNull.Value);
                                cnn.AjouterParam("@ec_date_let", System.DBNull.Value);
                                cnn.Cmd.ExecuteNonQuery();
                            }
                            // This check runs again after the general entries are written.
                            // Enregistrer's validation already refuses this case, so the rollback
                            // below is reached only if that validation is bypassed.
                            if (Convert.ToInt32(row.Cells["CONTREPARTIE"].Text) == Class_parametres.poste_client_centralisateur)
                            {
                                if (row.Cells["ID CLIENT"].Text.Trim().Length == 0)
                                {
                                    MessageBox.Show("Vous devez renseigner le client pour le poste : " + Class_parametres.poste_client_centralisateur);
                                    cnn.Trans.Rollback();
                                    cnn.Cmd.Connection.Close();
                                }
                                else
                                {
                                    // Only @ec_client and @ec_deb_cred are set for the client
                                    // line. Its other values are those the counterpart insert left
                                    // on the command: amount, date, label and an empty lettering.
                                    // Its sense matches the counterpart line's sense.
                                    cnn.Cmd.CommandText = req_3;

                                    cnn.AjouterParam("@ec_client", Convert.ToInt32(row.Cells["ID CLIENT"].Text));

                                    if (row.Cells["DEBIT"].Text.Trim().Length > 0)
                                    {
                                        cnn.AjouterParam("@ec_deb_cred", "D");
                                    }
                                    else
                                    {
                                        cnn.AjouterParam("@ec_deb_cred", "C");
                                    }
                                    cnn.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }
                }

                // The commit happens only after every row is written. The form is then closed, so
                // the grid cannot be saved a second time.
                cnn.Trans.Commit();
                cnn.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                Dispose();
                return true;


            }
            catch (DbException ex)
            {
                // A database error undoes everything written so far in the transaction, if one was
                // started.
                if (cnn.Trans != null)
                    cnn.Trans.Rollback();
                cnn.Cmd.Connection.Close();
                ClassErreur.Erreur(req + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Var_APP_num);
                return false;
            }
            catch (Exception ex)
            {
                // Other errors are logged without an explicit rollback. req holds the date and
                // label of the last unmatched row being inserted.
                ClassErreur.Erreur(req + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_var.Var_APP_num.ToString());
                return false;
            }
            finally
            {
                // The connection is closed on every path, including the early returns.
                cnn.Cmd.Connection.Close();
            }
        }

        #endregion
    }
}
