/*
 * Imports a CSV or Excel ledger file into the form's grid source, turning each spreadsheet row
 * into an accounting line with date, label, amounts, account and optional extra columns. Column
 * positions come from the form's mask fields and are read once at the start, so every row is
 * parsed with the same layout. While reading rows it can map server accounts back to local ones
 * through the mappage_compta table. When a third-party code column is configured, it also creates
 * client and supplier records in the database. A second pass over the grid rows then fills account
 * titles from plan_comptable and colours unknown accounts and over-long fields. Counts of imported
 * rows and problems are shown at the end.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using BraleZo.ComptaPaye.COMPTA.export_serveur;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public partial class Form_import_compta_csv : Form
    {
        /// <summary>
        /// Runs one import; a non-empty filename skips the file dialog, which is how a dropped or
        /// preset file is opened without asking the user.
        /// </summary>
        public async void Open(string filename="")
        {
            try
            {
                // A failure while building the XML is only logged, and the import continues.
                CreateXml();
            }
            catch (Exception erreur)
            {
                // Recuperation de l'erreur	
                ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

            // Each column setting on the form becomes a zero-based column index; every optional
            // column below is used only when its index is zero or more.
            xjo = ClassOutils.LettreEnIndexColonne0(jo_ultraMaskedEdit1.Text);
            xdate = ClassOutils.LettreEnIndexColonne0(date_ultraMaskedEdit1.Text);
            xlib = ClassOutils.LettreEnIndexColonne0(lib_ultraMaskedEdit1.Text);
            xref = ClassOutils.LettreEnIndexColonne0(ref_ultraMaskedEdit1.Text);
            xdeb = ClassOutils.LettreEnIndexColonne0(deb_ultraMaskedEdit1.Text);
            xcred = ClassOutils.LettreEnIndexColonne0(cred_ultraMaskedEdit1.Text);
            xcpt = ClassOutils.LettreEnIndexColonne0(cpt_ultraMaskedEdit1.Text);
            xcontrepartie = ClassOutils.LettreEnIndexColonne0(contrepartie_ultraMaskedEdit1.Text);
            xintit = ClassOutils.LettreEnIndexColonne0(intitultraMaskedEdit1.Text);
            xlettrage = ClassOutils.LettreEnIndexColonne0(lettrageultraMaskedEdit1.Text);
            xnumecr = ClassOutils.LettreEnIndexColonne0(numEcrFecultraMaskedEdit1.Text);
            xdatevalid = ClassOutils.LettreEnIndexColonne0(datevalidultraMaskedEdit1.Text);
            cliCpt = cliCpttextBox1.Text.Trim();
            xauxi = ClassOutils.LettreEnIndexColonne0(auxi_ultraMaskedEdit1.Text);
            xcd = ClassOutils.LettreEnIndexColonne0(xcd_ultraMaskedEdit1.Text);
            // DivMontant goes through the same conversion but serves as a divisor: amounts are
            // divided by it only when it is greater than 1.
            DivMontant = ClassOutils.LettreEnIndexColonne0(div_montant_ultraMaskedEdit1.Text);

            // The client and supplier caches are rebuilt on every call, so a third-party code is
            // created at most once per imported file, not across files.
            tabCli = new Hashtable();
            tabFourn = new Hashtable();

            // One database helper serves the mapping query, every insert and the final
            // chart-of-accounts query, so its command text and parameters are overwritten step by
            // step.
            ClassBD o_Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            DataTable dt_mappage = new DataTable();
            // The mapping table is loaded even when mapping is off; it is only required to be
            // non-empty when the mapping box is checked.
            o_Bd.Cmd.CommandText = "select mc_poste_local,mc_poste_serveur,mc_libelle_serveur from mappage_compta ";
            o_Bd.DataAdapter.SelectCommand = o_Bd.Cmd;
            o_Bd.DataAdapter.Fill(dt_mappage);
            // With mapping requested but no rows in mappage_compta, the mapping form is opened
            // modally and the import stops, so the user must run the import again afterwards.
            if (transform_mappage_ultraCheckEditor1.Checked && dt_mappage.Rows.Count == 0)
            {
                MessageBox.Show("Vous devez d'abord effectuer le mappage des comptes !", "MAPPAGE MANQUANT", MessageBoxButtons.OK);
                FormMappagePlanComptable frm_map = new BraleZo.ComptaPaye.COMPTA.export_serveur.FormMappagePlanComptable();
                frm_map.ShowDialog();
                return;
            }
            // param holds a description of the mapping lookup in progress and is added to error
            // logs, so a failed lookup shows which account caused it.
            string param = "";
            try
            {
                openFileDialog1.FileName = filename;
                // Short-circuit order matters: the dialog opens only when no filename was passed
                // in.
                if (!String.IsNullOrEmpty(filename) || openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Dropping is disabled during the import and turned back on in the finally
                    // block on every exit path.
                    AllowDrop = false;
                    DataTable dtcsv = ClassOutils.TransformerExcelouCSVenDatatable(openFileDialog1.FileName);
                    if (dtcsv == null)
                    {
                        MessageBox.Show("Erreur dans la récupération du tableau ! ");
                        return;
                    }
                    int nbl = 0;
                    Infragistics.Win.UltraWinDataSource.UltraDataRow uw_row = null;
                    bool cli_cent = false;
                    // Each source row adds one grid-source row first, then fills it; an exception
                    // in any cell conversion jumps to the outer catch and ends the whole import
                    // with the rows added so far kept.
                    foreach (DataRow row in dtcsv.Rows)
                    {
                        uw_row = ultraDataSource1.Rows.Add();
                        // With the compact date format checked, dates must be exactly yyyyMMdd,
                        // and any date earlier than the code's fixed 01/01/2016 floor is raised to
                        // it.
                        if (dateformatcheckBox1.Checked)
                        {

                            DateTime dt_tmp = DateTime.ParseExact(row[xdate].ToString(), "yyyyMMdd", CultureInfo.InvariantCulture);
                            if (dt_tmp.Date < Convert.ToDateTime("01/01/2016"))
                            {
                                dt_tmp = Convert.ToDateTime("01/01/2016");
                            }
                            uw_row["DATE"] = dt_tmp.Date;
                        }
                        else
                        {
                            // A value containing a slash is handed straight to Convert.ToDateTime,
                            // so its day/month order follows the current culture.
                            if (row[xdate].ToString().Contains("/"))
                            {
                                uw_row["DATE"] = Convert.ToDateTime(row[xdate]).Date;
                            }
                            else
                            {
                                string temp = row[xdate].ToString();
                                // Slash-less dates are read as two-digit day, two-digit month,
                                // four-digit year; a 7-character value is assumed to have lost its
                                // leading zero, so "0" is prefixed before splitting at positions
                                // 0, 2 and 4.
                                if (temp.Length == 7)
                                {
                                    temp = "0" + temp;
                                }
                                uw_row["DATE"] = Convert.ToDateTime(temp.Substring(0, 2) + "/" + temp.Substring(2, 2) + "/" + temp.Substring(4, 4)).Date;
                            }

                        }

                        uw_row["LIBELLE"] = row[xlib].ToString().Trim();
                        if (xref >= 0)
                        {
                            uw_row["REFERENCE"] = row[xref].ToString().Trim();
                        }


                        // With a debit/credit indicator column, a single amount column is used:
                        // the debit column if mapped, otherwise the credit column, and the
                        // indicator decides the side.
                        if (xcd >= 0)
                        {
                            string mont_local = "";
                            if (xdeb >= 0)
                            {
                                mont_local = row[xdeb].ToString().Trim();
                            }
                            else
                            {
                                mont_local = row[xcred].ToString().Trim();
                            }
                            // Only "C" (any case) marks a credit; every other indicator value,
                            // blank included, puts the amount in DEBIT.
                            if (row[xcd].ToString().ToUpper() == "C")
                            {
                                uw_row["CREDIT"] = mont_local;
                                // Division is for files storing amounts in smaller units: with
                                // DivMontant 100, "12345" becomes 123.45.
                                if (DivMontant > 1)
                                {
                                    uw_row["CREDIT"] = Convert.ToDecimal(uw_row["CREDIT"]) / DivMontant;
                                }

                            }
                            else
                            {
                                uw_row["DEBIT"] = mont_local;
                                if (DivMontant > 1)
                                {
                                    uw_row["DEBIT"] = Convert.ToDecimal(uw_row["DEBIT"]) / DivMontant;
                                }

                            }
                        }
                        else
                        {
                            // Debit is taken only if the debit cell is non-blank, not "0", starts
                            // with a digit or '-', and converts to a non-zero decimal; "0.00" or
                            // text fails these tests and falls to the credit branch.
                            if (row[xdeb].ToString().Trim() != "" && row[xdeb].ToString().Trim() != "0" && (char.IsNumber(row[xdeb].ToString().Trim(), 0) || row[xdeb].ToString().Trim().StartsWith("-")) && Convert.ToDecimal(row[xdeb].ToString().Trim()) != 0)
                            {
                                uw_row["DEBIT"] = row[xdeb];
                                if (DivMontant > 1)
                                {
                                    uw_row["DEBIT"] = Convert.ToDecimal(uw_row["DEBIT"]) / DivMontant;
                                }

                            }
                            else
                            {
                                // The credit cell is copied as found, even when blank, because no
                                // test is applied in this branch.
                                uw_row["CREDIT"] = row[xcred];
                                if (DivMontant > 1)
                                {
                                    uw_row["CREDIT"] = Convert.ToDecimal(uw_row["CREDIT"]) / DivMontant;
                                }

                            }
                        }
                        if (xauxi >= 0)
                        {
                            uw_row["auxi"] = row[xauxi];
                        }
                        // The account number is padded or cut to eight characters, e.g. "4010"
                        // becomes "40100000" and "4111234567" becomes "41112345".
                        uw_row["COMPTE"] = row[xcpt];

                        if (uw_row["COMPTE"].ToString().Trim().Length < 8)
                        {
                            while (uw_row["COMPTE"].ToString().Trim().Length < 8)
                            {
                                uw_row["COMPTE"] = uw_row["COMPTE"] + "0";
                            }
                        }
                        else if (uw_row["COMPTE"].ToString().Trim().Length > 8)
                        {
                            uw_row["COMPTE"] = uw_row["COMPTE"].ToString().Substring(0, 8);
                        }

                        // For 401 supplier lines, the auxiliary code replaces the account when it
                        // starts with F or 401; the inner if/else chain belongs to that unbraced
                        // if.
                        if (row[xcpt].ToString().Trim().StartsWith("401") && xauxi >= 0)
                        {
                            if (row[xauxi].ToString().StartsWith("F") || row[xauxi].ToString().StartsWith("401")) //40100001 40109999
                                if (row[xauxi].ToString().Length == 8 && row[xauxi].ToString().StartsWith("F01"))
                                {
                                    // An 8-character F01 code keeps its trailing number:
                                    // "F0100023" gives 40100000 + 23 = 40100023.
                                    uw_row["COMPTE"] = 40100000 + Convert.ToInt32(row[xauxi].ToString().Replace("F01", ""));
                                }
                                else
                                if (row[xauxi].ToString().Contains("F"))
                                {
                                    // Any other code containing F loses every F and the rest is
                                    // added to 40100000, e.g. "F57" gives 40100057; non-numeric
                                    // leftovers make Convert.ToInt32 throw.
                                    uw_row["COMPTE"] = 40100000 + Convert.ToInt32(row[xauxi].ToString().Replace("F", ""));
                                }
                                else
                                if (row[xauxi].ToString().StartsWith("401") && row[xauxi].ToString().Length == 8)
                                {
                                    // An eight-character auxiliary starting with 401 is already a
                                    // full supplier account and is used as is.
                                    uw_row["COMPTE"] = row[xauxi];
                                }
                        }

                        // For 41 accounts with an eight-character auxiliary starting with 411, the
                        // client number is the auxiliary minus 41100000, e.g. "41100042" gives
                        // numcli 42.
                        if (row[xcpt].ToString().Trim().StartsWith("41") && xauxi >= 0 && row[xauxi].ToString().StartsWith("41") && row[xauxi].ToString().Length == 8 && row[xauxi].ToString().StartsWith("411") && row[xauxi].ToString().Length == 8)
                        {
                            uw_row["numcli"] = Convert.ToInt32(row[xauxi]) - 41100000;
                        }
                        // Mapping runs after padding and supplier remapping, so its local account
                        // overrides both; the filter uses the raw file account.
                        if (transform_mappage_ultraCheckEditor1.Checked)
                        {
                            param = " map inverse compte " + row[xcpt];
                            // When no mapping row matches, indexing [0] throws and the outer catch
                            // logs param, ending the import.
                            uw_row["COMPTE"] = dt_mappage.Select("mc_poste_serveur=" + row[xcpt])[0]["mc_poste_local"];
                        }
                        // The three checks below use the raw file account, not the padded or
                        // mapped one, and flag a central client account only when no client
                        // account was entered on the form.
                        if (Convert.ToInt64(row[xcpt]) == Class_parametres.poste_client_centralisateur && cliCpttextBox1.Text.Trim().Length == 0)
                        {
                            cli_cent = true;
                        }
                        if (Convert.ToInt64(row[xcpt]) == 41100000 && cliCpttextBox1.Text.Trim().Length == 0)
                        {
                            cli_cent = true;
                        }
                        if (Convert.ToInt64(row[xcpt]) == 41110000 && cliCpttextBox1.Text.Trim().Length == 0)
                        {
                            cli_cent = true;
                        }
                        // These two settings are read as plain numbers and used directly as column
                        // indexes, unlike the letter-based columns above; the block runs only when
                        // the label column is above zero and filled.
                        if (Convert.ToInt32(cliLibColultraMaskedEdit1.Text) > 0 && row[Convert.ToInt32(cliLibColultraMaskedEdit1.Text)].ToString().Trim().Length > 0)
                        {
                            string code_tiers = row[Convert.ToInt32(cliCodeColultraMaskedEdit2.Text)].ToString();
                            string lib_tiers = row[Convert.ToInt32(cliLibColultraMaskedEdit1.Text)].ToString();
                            // Codes starting with "01" are clients, "08" suppliers; anything else
                            // only raises a message.
                            if (code_tiers.StartsWith("01"))
                            {
                                // A client already created in this import reuses its cached
                                // client_credit id and the central client account.
                                if (tabCli.ContainsKey(code_tiers))
                                {
                                    uw_row["COMPTE"] = Class_parametres.poste_client_centralisateur;
                                    uw_row["numcli"] = tabCli[code_tiers];
                                }
                                else
                                {
                                    try
                                    {
                                        // Parameters are cleared once here and then added to
                                        // across the inserts, so later statements reuse values
                                        // added for earlier ones.
                                        o_Bd.Cmd.Parameters.Clear();
                                        o_Bd.Cmd.Connection.Open();
                                        o_Bd.Trans = o_Bd.Cmd.Connection.BeginTransaction();
                                        o_Bd.Cmd.Transaction = o_Bd.Trans;
                                        // New ids are the current maximum plus one, or 1 on an
                                        // empty table, read inside the transaction just opened.
                                        o_Bd.Cmd.CommandText = "select case when max(pers_id) is null then 0 else  max(pers_id) end from personne ";
                                        int newpersid = Convert.ToInt32(o_Bd.Cmd.ExecuteScalar()) + 1;
                                        o_Bd.Cmd.CommandText = " insert into personne  ( pers_id,pers_nom,pers_prenom,pers_civ)  values(@pers_id,@pers_nom,@pers_prenom,@pers_civ)";
                                        // Names are cut to 30 characters before being stored as
                                        // pers_nom.
                                        if (lib_tiers.Length > 30)
                                        {
                                            lib_tiers = lib_tiers.Substring(0, 30);
                                        }
                                        o_Bd.AjouterParam("@pers_id", newpersid);
                                        o_Bd.AjouterParam("@pers_nom", lib_tiers);
                                        o_Bd.AjouterParam("@pers_prenom", "");
                                        o_Bd.AjouterParam("@pers_civ", 4);

                                        try
                                        {
                                            o_Bd.Cmd.ExecuteNonQuery();
                                        }
                                        catch (Exception ex)
                                        {
                                            // When the insert fails with a message containing
                                            // "uniq", it is retried once with the new id as first
                                            // name so the name pair differs; any other error goes
                                            // to the outer try.
                                            if (ex.ToString().ToLower().Contains("uniq"))
                                            {
                                                o_Bd.Cmd.Parameters["@pers_prenom"].Value = newpersid.ToString();
                                                o_Bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                throw;
                                            }
                                        }


                                        o_Bd.Cmd.CommandText = "select case when max(cc_id) is null then 0 else  max(cc_id) end from client_credit ";
                                        int newcc = Convert.ToInt32(o_Bd.Cmd.ExecuteScalar()) + 1;
                                        // @pers_id is still in the parameter collection from the
                                        // person insert, which links the new client_credit row to
                                        // that person.
                                        o_Bd.Cmd.CommandText = "insert into client_credit (cc_id,cc_poste,cc_pers,cc_detail)  values (@cc_id,@cc_poste,@pers_id,@cc_detail) ";
                                        o_Bd.AjouterParam("@cc_id", newcc);
                                        o_Bd.AjouterParam("@cc_poste", Class_parametres.poste_client_centralisateur);
                                        o_Bd.AjouterParam("@cc_detail", "O");
                                        o_Bd.Cmd.ExecuteNonQuery();
                                        // Only after commit is the row pointed at the central
                                        // client account with the new id as numcli, and the code
                                        // cached.
                                        o_Bd.Trans.Commit();
                                        o_Bd.Cmd.Connection.Close();
                                        uw_row["numcli"] = newcc;
                                        uw_row["COMPTE"] = Class_parametres.poste_client_centralisateur;
                                        tabCli.Add(code_tiers, newcc);
                                    }
                                    catch (Exception ex)
                                    {
                                        // On failure the error is logged, the transaction rolled
                                        // back and the import goes on with this row's account
                                        // unchanged; the code is not cached, so a later row with
                                        // it tries again.
                                        ClassErreur.Erreur(param + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                        o_Bd.Trans.Rollback();
                                        o_Bd.Cmd.Connection.Close();
                                    }
                                    finally
                                    {
                                        o_Bd.Cmd.Connection.Close();
                                    }
                                }

                            }
                            else if (code_tiers.StartsWith("08"))
                            {
                                // Cached supplier codes map straight to the supplier account
                                // created earlier in this import.
                                if (tabFourn.ContainsKey(code_tiers))
                                {
                                    uw_row["COMPTE"] = tabFourn[code_tiers];
                                }
                                else
                                {
                                    try
                                    {
                                        o_Bd.Cmd.Parameters.Clear();
                                        o_Bd.Cmd.Connection.Open();
                                        o_Bd.Trans = o_Bd.Cmd.Connection.BeginTransaction();
                                        o_Bd.Cmd.Transaction = o_Bd.Trans;
                                        o_Bd.Cmd.CommandText = "select case when max(pers_id) is null then 0 else  max(pers_id) end from personne ";
                                        int newpersid = Convert.ToInt32(o_Bd.Cmd.ExecuteScalar()) + 1;
                                        o_Bd.Cmd.CommandText = " insert into personne  ( pers_id,pers_nom,pers_prenom,pers_civ)  values(@pers_id,@pers_nom,@pers_prenom,@pers_civ)";
                                        if (lib_tiers.Length > 30)
                                        {
                                            lib_tiers = lib_tiers.Substring(0, 30);
                                        }
                                        o_Bd.AjouterParam("@pers_id", newpersid);
                                        o_Bd.AjouterParam("@pers_nom", lib_tiers);
                                        o_Bd.AjouterParam("@pers_prenom", "");
                                        o_Bd.AjouterParam("@pers_civ", 4);

                                        try
                                        {
                                            o_Bd.Cmd.ExecuteNonQuery();
                                        }
                                        catch (Exception ex)
                                        {
                                            if (ex.ToString().ToLower().Contains("uniq"))
                                            {
                                                o_Bd.Cmd.Parameters["@pers_prenom"].Value = newpersid.ToString();
                                                o_Bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                throw;
                                            }
                                        }
                                        o_Bd.Cmd.CommandText = "select case when max(fourn_id) is null then 0 else  max(fourn_id) end from fournisseur ";
                                        int newfourn = Convert.ToInt32(o_Bd.Cmd.ExecuteScalar()) + 1;
                                        // Supplier accounts are derived from the new supplier id,
                                        // e.g. id 15 gives 40100015.
                                        int fourn_poste = 40100000 + newfourn;
                                        // @pers_nom, added for the person insert, supplies the
                                        // account title, so the plan entry carries the truncated
                                        // supplier name.
                                        o_Bd.Cmd.CommandText = "insert into plan_comptable (pc_poste,pc_intitule)  values (@pc_poste,@pers_nom) ";
                                        o_Bd.AjouterParam("@pc_poste", fourn_poste);
                                        o_Bd.Cmd.ExecuteNonQuery();
                                        // @pers_id and @pc_poste are reused from the earlier
                                        // statements to tie the supplier to its person and
                                        // account.
                                        o_Bd.Cmd.CommandText = "insert into fournisseur (fourn_pers,fourn_id,fourn_poste)  values (@pers_id,@fourn_id,@pc_poste) ";
                                        o_Bd.AjouterParam("@fourn_id", newfourn);
                                        o_Bd.Cmd.ExecuteNonQuery();
                                        o_Bd.Trans.Commit();
                                        o_Bd.Cmd.Connection.Close();
                                        // After commit the row takes the new supplier account and
                                        // the code is cached with that account.
                                        uw_row["COMPTE"] = fourn_poste;
                                        tabFourn.Add(code_tiers, fourn_poste);
                                    }
                                    catch (Exception ex)
                                    {
                                        // As with clients, a failure is logged and rolled back,
                                        // and the row keeps its previous account.
                                        ClassErreur.Erreur(param + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                        o_Bd.Trans.Rollback();
                                        o_Bd.Cmd.Connection.Close();
                                    }
                                    finally
                                    {
                                        o_Bd.Cmd.Connection.Close();
                                    }
                                }
                            }
                            else
                            {
                                // The message shows the label column value of the row, not the
                                // code.
                                MessageBox.Show("code " + row[Convert.ToInt32(cliLibColultraMaskedEdit1.Text)] + " non configuré !");
                            }
                        }
                        if (xcontrepartie >= 0)
                        {
                            // The counter-account must be numeric; it is converted before any
                            // mapping.
                            uw_row["CONTREPARTIE"] = Convert.ToInt32(row[xcontrepartie]);
                            if (transform_mappage_ultraCheckEditor1.Checked)
                            {
                                param = " map inverse compte contrepartie " + row[xcontrepartie];
                                // Same lookup as for the account: no matching mapping row throws
                                // and ends the import through the outer catch.
                                uw_row["CONTREPARTIE"] = dt_mappage.Select("mc_poste_serveur=" + row[xcontrepartie])[0]["mc_poste_local"];
                            }
                            // With blocking enabled, a counter-account equal to the central client
                            // account stops the import at once; rows already added stay in the
                            // grid source and the final checks are skipped.
                            if (Convert.ToInt32(row[xcontrepartie]) == Class_parametres.poste_client_centralisateur && bloquer_centralisateur_checkBox1.Checked)
                            {
                                MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                                return;
                            }
                        }

                        if (xjo >= 0) { uw_row["JO"] = row[xjo]; }
                        if (xintit >= 0)
                        {
                            uw_row["INTITULE"] = row[xintit].ToString().Trim();
                        }
                        if (xlettrage >= 0)
                        {
                            uw_row["lettrage"] = row[xlettrage].ToString().Trim();
                        }
                        if (xnumecr >= 0)
                        {
                            uw_row["numecr"] = row[xnumecr].ToString().Trim();
                        }
                        // The validation date follows the same compact-format rule and 2016 floor
                        // as the main date, but the other branch has no slash-less handling.
                        if (xdatevalid >= 0)
                        {
                            if (dateformatcheckBox1.Checked)
                            {
                                DateTime dt_tmp = DateTime.ParseExact(row[xdatevalid].ToString().Trim(), "yyyyMMdd", CultureInfo.InvariantCulture);
                                if (dt_tmp.Date < Convert.ToDateTime("01/01/2016"))
                                {
                                    dt_tmp = Convert.ToDateTime("01/01/2016");
                                }
                                uw_row["datevalid"] = dt_tmp.Date;
                            }
                            else
                            {
                                uw_row["datevalid"] = Convert.ToDateTime(row[xdatevalid]).Date;
                            }

                        }
                        // nbl counts rows fully processed and is what the final message reports.
                        nbl++;
                    }
                    // One warning covers all central client lines found, shown after the loop.
                    if (cli_cent)
                    {
                        MessageBox.Show("Ligne avec compte centralisateur client  a traiter ! ");

                    }
                    // The whole chart of accounts is loaded once to check every grid row against
                    // it.
                    o_Bd.Cmd.CommandText = "select * from plan_comptable  ";
                    o_Bd.DataAdapter.SelectCommand = o_Bd.Cmd;
                    DataTable dtplancpt = new DataTable();
                    o_Bd.DataAdapter.Fill(dtplancpt);
                    string cpt_local = "";
                    int ln = 0;
                    // This second pass walks the grid's rows rather than the source rows, checking
                    // accounts and field lengths.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        if (row.Cells["COMPTE"].Text.Trim().Length > 0)
                        {
                            cpt_local = row.Cells["COMPTE"].Value.ToString();
                            // Known accounts get their title from the chart, replacing any title
                            // read from the file.
                            if (dtplancpt.Select("pc_poste=" + cpt_local).Length > 0)
                            {
                                row.Cells["INTITULE"].Value = dtplancpt.Select("pc_poste=" + cpt_local)[0]["pc_intitule"].ToString();
                            }
                            else
                            {
                                // Tag "C" with the creation colour marks a row whose account is
                                // not in the chart yet.
                                row.Tag = "C";
                                row.Appearance.BackColor = coulCreat;
                            }
                        }
                        if (row.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                        {
                            cpt_local = row.Cells["CONTREPARTIE"].Value.ToString();
                            // A missing counter-account gives the same mark, even when the main
                            // account exists.
                            if (dtplancpt.Select("pc_poste=" + cpt_local).Length == 0)
                            {
                                row.Tag = "C";
                                row.Appearance.BackColor = coulCreat;
                            }
                        }
                        // Each over-long field adds one to ln, so a single row can count up to
                        // three errors.
                        bool pbm = false;
                        // Limits checked: journal at most 2 characters, label 30, reference 10;
                        // cells within limits are reset to white.
                        if (row.Cells["JO"].Text.Length > 2)
                        {
                            row.Cells["JO"].Appearance.BackColor = coul_pbm ;
                            row.Cells["PBM"].Value = "O";
                            pbm = true;
                            ln++;
                        }
                        else
                        {
                            row.Cells["JO"].Appearance.BackColor = Color.White;
                        }
                        if (row.Cells["LIBELLE"].Text.Length > 30)
                        {
                            row.Cells["LIBELLE"].Appearance.BackColor = coul_pbm ;
                            row.Cells["PBM"].Value = "O";
                            pbm = true;
                            ln++;
                        }
                        else
                        {
                            row.Cells["LIBELLE"].Appearance.BackColor = Color.White;
                        }
                        if (row.Cells["REFERENCE"].Text.Length > 10)
                        {
                            row.Cells["REFERENCE"].Appearance.BackColor =coul_pbm ; 
                            row.Cells["PBM"].Value = "O";
                            pbm = true;
                            ln++;
                        }
                        else
                        {
                            row.Cells["REFERENCE"].Appearance.BackColor = Color.White;
                        }
                        // PBM is rewritten from pbm at the end so that a row without problems is
                        // cleared to an empty value.
                        if (pbm)
                        {
                            row.Cells["PBM"].Value = "O";
                        }
                        else
                        {
                            row.Cells["PBM"].Value = "";
                        }
                    }
                    // A failed amount check counts as a single extra error, however many lines are
                    // out of balance.
                    if (!Verifmontants())
                    {
                        ln++;
                    }
                    VerifierDoublons();
                    // init is cleared only after a completed import.
                    init = false;
                    MessageBox.Show(nbl.ToString() + " lignes importées  : " + ln + " erreurs trouvées");
                }
            }
            catch (Exception ex)
            {
                // Any error not handled above, including failed mapping lookups and conversions,
                // is logged with the current param and ends the import without the summary
                // message.
                ClassErreur.Erreur(param + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                AllowDrop = true;
            }
        }

    }
}
