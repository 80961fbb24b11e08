/*
 * Imports a semicolon-separated file of accounting entries into the form's data source, one row
 * per data line, using column positions typed into the form's masked edits. Chargeravantold110924
 * reads those settings into the form's x* fields, loads the account mapping table, then parses
 * each line. It fills dates, debit or credit amounts (optionally divided), a padded or mapped
 * account and a contra-account. When a code column is configured it creates client or supplier
 * records in the database. It then checks the grid rows for unknown accounts and over-long fields,
 * calls Verifmontants for the balance and VerifierDoublons, and reports the error count. One
 * ClassBD object and two code caches are shared across the whole run.
 */
using System.Windows.Forms;
using System;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.ComptaPaye.COMPTA.saisie
{
    public partial class Form_import_compta_csv : Form
    {
        #region Chargeravant110924

        /// <summary>
        /// chargement de fichier d'écritures
        /// </summary>
        private void Chargeravantold110924()
        {
            // A failure in CreateXml is only logged; the import still goes on with the steps
            // below.
            try
            {
                CreateXml();
            }
            catch (Exception te)
            {
                RecupErreur.ClassErreur.Erreur(te.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

            // Each masked-edit text goes through LettreEnIndexColonne0 into the index used on the
            // split line. The code below treats a negative result as a column that is not in the
            // file (xref >= 0, xauxi >= 0 and so on), so only the date, label, account and amount
            // columns are read without such a guard.
            xjo = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(jo_ultraMaskedEdit1.Text);
            xdate = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(date_ultraMaskedEdit1.Text);
            xlib = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(lib_ultraMaskedEdit1.Text);
            xref = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(ref_ultraMaskedEdit1.Text);
            xdeb = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(deb_ultraMaskedEdit1.Text);
            xcred = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(cred_ultraMaskedEdit1.Text);
            xcpt = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(cpt_ultraMaskedEdit1.Text);
            xcontrepartie = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(contrepartie_ultraMaskedEdit1.Text);
            xintit = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(intitultraMaskedEdit1.Text);
            xlettrage = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(lettrageultraMaskedEdit1.Text);
            xnumecr = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(numEcrFecultraMaskedEdit1.Text);
            xdatevalid = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(datevalidultraMaskedEdit1.Text);
            // cliCpt keeps the trimmed text, but the centralizer checks further down read
            // cliCpttextBox1 again directly.
            cliCpt = cliCpttextBox1.Text.Trim();
            xauxi = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(auxi_ultraMaskedEdit1.Text);
            xcd = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(xcd_ultraMaskedEdit1.Text);
            // DivMontant is also a column-style conversion of its box, yet it is used as a number:
            // values above 1 divide every amount, and 100 or more is one of the conditions for the
            // correction flag.
            DivMontant = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(div_montant_ultraMaskedEdit1.Text);
            string fichier = "";
            // Both caches are rebuilt for each import. They map a client or supplier code from the
            // file to what was created for it, so a code repeated on later lines creates no second
            // record.
            tabCli = new System.Collections.Hashtable();
            tabFourn = new System.Collections.Hashtable();


            // This single connection object is reused for the mapping read, the record creation
            // and the account check. Each step overwrites CommandText and parameters in turn, so a
            // new query placed between steps must set its own text and parameters.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            DataTable dtable = new DataTable();
            // The mapping table is read before the file is opened. It serves both the
            // empty-mapping guard below and the server-to-local account lookups per line.
            bd.Cmd.CommandText = "select mc_poste_local,mc_poste_serveur,mc_libelle_serveur from mappage_compta ";
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dtable);

            // If mapping is requested but no mapping rows exist, the mapping form is opened and
            // the method returns before any file is chosen.
            if (transform_mappage_ultraCheckEditor1.Checked && dtable.Rows.Count == 0)
            {
                MessageBox.Show("Vous devez d'abord effectuer le mappage des comptes !", "MAPPAGE MANQUANT", MessageBoxButtons.OK);
                export_serveur.FormMappagePlanComptable zz = new export_serveur.FormMappagePlanComptable();
                zz.ShowDialog();
                return;

            }
            // Holds the raw line being processed, or a "map inverse" note during a lookup, so the
            // error logs show where parsing stopped.
            string lignelueencours = "";

            System.IO.StreamReader sr = null;
            try
            {
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fichier = openFileDialog1.FileName;
                    // UTF-7 is the default decoding; the UTF-8 option replaces the reader with a
                    // UTF-8 one on the same file.
                    sr = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF7);
                    if (utf8_radioButton1.Checked)
                    {
                        sr = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.UTF8);
                    }
                    int nbre_lignes = 0;
                    UltraDataRow r = null;
                    // bd_ is set when a line posts to a client centralizer account while no client
                    // account was typed. It is reported once after the loop rather than per line.
                    bool bd_ = false;

                    while (!sr.EndOfStream)
                    {

                        nbre_lignes = nbre_lignes + 1;
                        string ligne = sr.ReadLine();
                        bool correction_dates_2015_2016 = false;

                        // The correction flag depends only on form values and the current company
                        // name, so it is the same for every line. It makes the first line count as
                        // data and enables the 40100000 auxiliary rewrite further down.
                        if (xcd > 0 && DivMontant >= 100 && Class_societe._nom_courant.ToUpper().Contains("SOCIETEX"))
                        {
                            correction_dates_2015_2016 = true;
                        }

                        if (nbre_lignes > 1 || correction_dates_2015_2016)
                        {
                            lignelueencours = ligne;
                            string[] sep = ligne.Split(';');
                            // A row is added before any field is parsed, so a line that throws
                            // leaves a partly filled row, and the outer catch then ends the whole
                            // import.
                            r = ultraDataSource1.Rows.Add();

                            if (dateformatcheckBox1.Checked)
                            {
                                // ParseExact with the invariant culture accepts only eight digits
                                // such as yyyyMMdd. Any date before the fixed floor date in the
                                // code is raised to that floor.
                                System.DateTime TheDate = DateTime.ParseExact(sep[xdate], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).Date;
                                if (TheDate < Convert.ToDateTime("01/01/2016"))
                                {
                                    TheDate = Convert.ToDateTime("01/01/2016");
                                }

                                r["DATE"] = TheDate;
                            }
                            else
                            {
                                // Dates containing a slash go to Convert.ToDateTime and the
                                // current culture. Other values are treated as ddMMyyyy digits.
                                if (sep[xdate].Contains("/"))
                                {
                                    r["DATE"] = Convert.ToDateTime(sep[xdate]).Date;
                                }
                                else
                                {
                                    // ici on transforme une date "de la forme 11032016
                                    // en "de la forme "11/03/2016
                                    string matmp = sep[xdate];
                                    // A 7-digit value is read as a day with no leading zero. It
                                    // gets a "0" in front, then is cut into 2 + 2 + 4 characters
                                    // and joined with slashes into a dd/MM/yyyy text.
                                    if (matmp.Length == 7)
                                    { matmp = "0" + matmp; }

                                    r["DATE"] = Convert.ToDateTime(matmp.Substring(0, 2) + "/" + matmp.Substring(2, 2) + "/" + matmp.Substring(4, 4)).Date;
                                }
                            }
                            r["LIBELLE"] = sep[xlib].Trim();
                            if (xref >= 0)
                            {
                                r["REFERENCE"] = sep[xref].Trim();
                            }
                            // With a sense column, only one amount column is read: the debit
                            // column if it is configured, otherwise the credit column. A "C" in
                            // the sense column (any case) puts the amount in CREDIT; any other
                            // value puts it in DEBIT.
                            if (xcd >= 0)
                            {
                                string valmontant = "";
                                if (xdeb >= 0)
                                {
                                    valmontant = sep[xdeb].Trim();
                                }
                                else
                                {
                                    valmontant = sep[xcred].Trim();

                                }

                                if (sep[xcd].ToUpper() == "C")
                                {
                                    r["CREDIT"] = valmontant;

                                    // With a divisor above 1 the text amount becomes a decimal.
                                    // For example "12345" with DivMontant 100 gives 123.45. With a
                                    // divisor of 0 or 1 the cell keeps the raw text.
                                    if (DivMontant > 1)
                                    {
                                        r["CREDIT"] = Convert.ToDecimal(r["CREDIT"]) / (decimal)DivMontant;
                                    }
                                }
                                else
                                {
                                    r["DEBIT"] = valmontant;
                                    if (DivMontant > 1)
                                    {
                                        r["DEBIT"] = Convert.ToDecimal(r["DEBIT"]) / (decimal)DivMontant;
                                    }
                                }
                            }
                            else
                            {

                                // Without a sense column, a debit value that is neither empty nor
                                // "0" goes to DEBIT when it starts with a digit or a minus sign.
                                // If it starts with anything else, the credit column is read
                                // instead. An empty or "0" debit also means the credit column is
                                // read.
                                if (sep[xdeb].Trim() != "" && sep[xdeb].Trim() != "0")
                                {
                                    if (char.IsNumber(sep[xdeb].Trim(), 0) || sep[xdeb].Trim().StartsWith("-"))
                                    {
                                        r["DEBIT"] = sep[xdeb];
                                        if (DivMontant > 1)
                                        {
                                            r["DEBIT"] = Convert.ToDecimal(r["DEBIT"]) / (decimal)DivMontant;
                                        }
                                    }
                                    else
                                    {
                                        r["CREDIT"] = sep[xcred];
                                        if (DivMontant > 1)
                                        {
                                            r["CREDIT"] = Convert.ToDecimal(r["CREDIT"]) / (decimal)DivMontant;
                                        }
                                    }
                                }
                                else
                                {
                                    r["CREDIT"] = sep[xcred];
                                    if (DivMontant > 1)
                                    {
                                        r["CREDIT"] = Convert.ToDecimal(r["CREDIT"]) / (decimal)DivMontant;
                                    }


                                }
                            }


                            if (xauxi >= 0)
                            {
                                r["auxi"] = sep[xauxi];
                            }

                            // Convert.ToInt32 drops leading zeros and throws on non-numeric text,
                            // which stops the import through the outer catch.
                            r["COMPTE"] = Convert.ToInt32(sep[xcpt]);

                            if (r["COMPTE"].ToString().Trim().Length < 8)
                            {
                                // Adding "0" to the cell value builds a string, so the account is
                                // right-padded to 8 characters. For example 401 becomes
                                // "40100000", while an account already 8 or more digits long is
                                // kept.
                                while (r["COMPTE"].ToString().Trim().Length < 8)
                                {
                                    r["COMPTE"] = r["COMPTE"] + "0";
                                }
                            }

                            // When the correction flag is set and the padded account is 40100000,
                            // the auxiliary column's value becomes the account itself.
                            if (r["COMPTE"].ToString().Trim() == "40100000" & correction_dates_2015_2016)
                            {
                                if (xauxi >= 0)
                                {
                                    r["COMPTE"] = sep[xauxi];
                                    r["auxi"] = "";
                                }
                            }

                            // A raw account "401" with an auxiliary value starting with "F"
                            // becomes a supplier sub-account. For example "F12" has every "F"
                            // removed, giving 40100000 + 12 = 40100012.
                            if (sep[xcpt].ToString().Trim() == "401" && xauxi >= 0 && sep[xauxi].StartsWith("F") && xauxi >= 0)
                            {
                                r["COMPTE"] = 40100000 + Convert.ToInt32(sep[xauxi].Replace("F", ""));
                                r["auxi"] = "";
                            }



                            // The auxiliary cell is emptied whenever the column is configured,
                            // after its value has served the rewrites above.
                            if (xauxi >= 0)
                            {
                                r["auxi"] = "";
                            }
                            if (transform_mappage_ultraCheckEditor1.Checked)
                            {
                                lignelueencours = " map inverse compte " + sep[xcpt];

                                // The filter is built from the raw account text, and the first
                                // match's local account replaces the computed one. If no mapping
                                // row exists, [0] throws and the outer catch logs the "map
                                // inverse" note and ends the import.
                                r["COMPTE"] = dtable.Select("mc_poste_serveur=" + sep[xcpt])[0]["mc_poste_local"];
                            }
                            // These three checks compare the raw file account with the client
                            // centralizer and the two fixed 411 accounts, and only when no client
                            // account was entered.
                            if (Convert.ToInt32(sep[xcpt]) == Class_parametres.poste_client_centralisateur && cliCpttextBox1.Text.Trim().Length == 0)
                            {


                                bd_ = true;
                            }
                            if (Convert.ToInt32(sep[xcpt]) == 41100000 && cliCpttextBox1.Text.Trim().Length == 0)
                            {
                                bd_ = true;
                            }
                            if (Convert.ToInt32(sep[xcpt]) == 41110000 && cliCpttextBox1.Text.Trim().Length == 0)
                            {
                                bd_ = true;
                            }
                            // intégration des clients particuliers
                            if (Convert.ToInt32(this.cliLibColultraMaskedEdit1.Text) > 0 && sep[Convert.ToInt32(this.cliLibColultraMaskedEdit1.Text)].Trim().Length > 0)
                            {
                                string ccode = sep[Convert.ToInt32(this.cliCodeColultraMaskedEdit2.Text)];
                                string clib = sep[Convert.ToInt32(this.cliLibColultraMaskedEdit1.Text)];

                                if (ccode.StartsWith("01"))
                                {
                                    // A client code already seen in this import reuses its cached
                                    // client_credit id and posts the line to the centralizer
                                    // account.
                                    if (tabCli.ContainsKey(ccode))
                                    { r["COMPTE"] = Class_parametres.poste_client_centralisateur; r["numcli"] = tabCli[ccode]; }
                                    else
                                    {

                                        try
                                        {
                                            // Parameters are cleared first because the command
                                            // object is shared. Both inserts run in one
                                            // transaction, so a failure undoes the person and the
                                            // client record together.
                                            bd.Cmd.Parameters.Clear();
                                            bd.Cmd.Connection.Open();
                                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                            bd.Cmd.Transaction = bd.Trans;



                                            // The new id is the current maximum plus 1, with 0
                                            // when the table is empty, read inside the
                                            // transaction.
                                            bd.Cmd.CommandText = "select case when max(pers_id) is null then 0 else  max(pers_id) end from personne ";
                                            int newpersid = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;


                                            bd.Cmd.CommandText = " insert into personne  ( pers_id,pers_nom,pers_prenom,pers_civ)  values(@pers_id,@pers_nom,@pers_prenom,@pers_civ)";
                                            // Names are cut to 30 characters.
                                            if (clib.Length > 30)
                                            {
                                                clib = clib.Substring(0, 30);
                                            }
                                            bd.AjouterParam("@pers_id", newpersid);
                                            bd.AjouterParam("@pers_nom", clib);
                                            bd.AjouterParam("@pers_prenom", "");
                                            // Every person created here uses civility code 4 and
                                            // an empty first name.
                                            bd.AjouterParam("@pers_civ", 4);
                                            try
                                            {
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            catch (Exception qs)
                                            {
                                                // A failure whose text contains "uniq" is retried
                                                // once with the new id as pers_prenom. Any other
                                                // failure is logged and rethrown to the enclosing
                                                // handler, which rolls back.
                                                if (qs.ToString().ToLower().Contains("uniq"))
                                                { bd.Cmd.Parameters["@pers_prenom"].Value = newpersid.ToString(); bd.Cmd.ExecuteNonQuery(); }
                                                else
                                                {
                                                    // Only failures whose text lacks "uniq" reach here.
                                                    // They are logged with the current line and
                                                    // rethrown.
                                                    RecupErreur.ClassErreur.Erreur(lignelueencours + "\n" + qs.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                                    throw;
                                                }
                                            }




                                            bd.Cmd.CommandText = "select case when max(cc_id) is null then 0 else  max(cc_id) end from client_credit ";
                                            int newcpt_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                                            // @pers_id is still in the parameter collection from
                                            // the person insert, so cc_pers takes the new person
                                            // id.
                                            bd.Cmd.CommandText = "insert into client_credit (cc_id,cc_poste,cc_pers,cc_detail)  values (@cc_id,@cc_poste,@pers_id,@cc_detail) ";
                                            bd.AjouterParam("@cc_id", newcpt_id);
                                            bd.AjouterParam("@cc_poste", Class_parametres.poste_client_centralisateur);
                                            bd.AjouterParam("@cc_detail", "O");
                                            bd.Cmd.ExecuteNonQuery();



                                            bd.Trans.Commit();
                                            bd.Cmd.Connection.Close();


                                            // Row and cache are updated only after the commit.
                                            // After a rollback the code stays uncached, so its
                                            // next line tries again and this row keeps its padded
                                            // account.
                                            r["numcli"] = newcpt_id;
                                            r["COMPTE"] = Class_parametres.poste_client_centralisateur;
                                            tabCli.Add(ccode, newcpt_id);
                                        }
                                        catch (Exception e)
                                        {
                                            RecupErreur.ClassErreur.Erreur( lignelueencours + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);

                                            // The error is logged and the transaction undone. The
                                            // import then moves on to the next fields of the same
                                            // line.
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                        }
                                        finally { bd.Cmd.Connection.Close(); }
                                    }
                                }// fin compte 01
                                else if (ccode.StartsWith("08"))
                                {
                                    // A supplier code already seen reuses the account created for
                                    // it earlier in this import.
                                    if (tabFourn.ContainsKey(ccode))
                                    { r["COMPTE"] = tabFourn[ccode]; }
                                    else
                                    {

                                        try
                                        {
                                            bd.Cmd.Parameters.Clear();
                                            bd.Cmd.Connection.Open();
                                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                            bd.Cmd.Transaction = bd.Trans;



                                            // Same max-plus-1 person id as for clients, inside
                                            // this supplier's own transaction.
                                            bd.Cmd.CommandText = "select case when max(pers_id) is null then 0 else  max(pers_id) end from personne ";
                                            int newpersid = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;


                                            bd.Cmd.CommandText = " insert into personne  ( pers_id,pers_nom,pers_prenom,pers_civ)  values(@pers_id,@pers_nom,@pers_prenom,@pers_civ)";
                                            if (clib.Length > 30)
                                            {
                                                clib = clib.Substring(0, 30);
                                            }
                                            bd.AjouterParam("@pers_id", newpersid);
                                            bd.AjouterParam("@pers_nom", clib);
                                            bd.AjouterParam("@pers_prenom", "");
                                            bd.AjouterParam("@pers_civ", 4);
                                            try
                                            {
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            catch (Exception qs)
                                            {
                                                // Same "uniq" retry as for clients. Here other
                                                // failures are logged and rolled back in place
                                                // instead of being rethrown.
                                                if (qs.ToString().ToLower().Contains("uniq"))
                                                { bd.Cmd.Parameters["@pers_prenom"].Value = newpersid.ToString(); bd.Cmd.ExecuteNonQuery(); }
                                                else
                                                {
                                                    RecupErreur.ClassErreur.Erreur(lignelueencours + "\n" + qs.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                                    bd.Trans.Rollback();
                                                    bd.Cmd.Connection.Close();
                                                }
                                            }


                                            // The supplier id is max(fourn_id) + 1, and its
                                            // account is 40100000 plus that id. For example, id 7
                                            // gives account 40100007.
                                            bd.Cmd.CommandText = "select case when max(fourn_id) is null then 0 else  max(fourn_id) end from fournisseur ";
                                            int newcpt_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                                            int newposte = 40100000 + newcpt_id;

                                            // @pers_nom, the name cut to 30 characters, is reused
                                            // as the account's title in the chart of accounts.
                                            bd.Cmd.CommandText = "insert into plan_comptable (pc_poste,pc_intitule)  values (@pc_poste,@pers_nom) ";
                                            bd.AjouterParam("@pc_poste", newposte);
                                            bd.Cmd.ExecuteNonQuery();

                                            // @pers_id and @pc_poste are still set from the
                                            // earlier statements, so the supplier row links the
                                            // new person and the new account.
                                            bd.Cmd.CommandText = "insert into fournisseur (fourn_pers,fourn_id,fourn_poste)  values (@pers_id,@fourn_id,@pc_poste) ";
                                            bd.AjouterParam("@fourn_id", newcpt_id);

                                            bd.Cmd.ExecuteNonQuery();


                                            bd.Trans.Commit();
                                            bd.Cmd.Connection.Close();


                                            // The line is posted to the new supplier account, and
                                            // the code is cached so later lines reuse it.
                                            r["COMPTE"] = newposte;
                                            tabFourn.Add(ccode, newposte);
                                        }
                                        catch (Exception e)
                                        {
                                            RecupErreur.ClassErreur.Erreur(lignelueencours + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);

                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                        }
                                        finally { bd.Cmd.Connection.Close(); }
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("code " + sep[Convert.ToInt32(this.cliLibColultraMaskedEdit1.Text)] + " non configuré !");

                                }

                            }

                            if (xcontrepartie >= 0)
                            {
                                // The contra-account goes through the same integer conversion and
                                // optional mapping lookup as the main account, without the 8-digit
                                // padding.
                                r["CONTREPARTIE"] = Convert.ToInt32(sep[xcontrepartie]);

                                if (transform_mappage_ultraCheckEditor1.Checked)
                                {
                                    lignelueencours = " map inverse compte contrepartie " + sep[xcontrepartie];
                                    r["CONTREPARTIE"] = dtable.Select("mc_poste_serveur=" + sep[xcontrepartie])[0]["mc_poste_local"];
                                }

                                // A contra-account equal to the client centralizer, with blocking
                                // enabled, stops the import at once. Rows already added stay in
                                // the data source, and the account, length and balance checks are
                                // skipped.
                                if (Convert.ToInt32(sep[xcontrepartie]) == Class_parametres.poste_client_centralisateur && this.bloquer_centralisateur_checkBox1.Checked)
                                {
                                    MessageBox.Show("Ligne avec compte centralisateur client impossible a traiter ! veuillez la supprimer et recommencer l'opération");
                                    return;
                                }


                            }
                            // Journal, title, lettering and entry number are copied only when
                            // their columns are configured. Lengths are checked later, not here.
                            if (xjo >= 0)
                            {
                                r["JO"] = sep[xjo];
                            }
                            if (xintit >= 0)
                            {
                                r["INTITULE"] = sep[xintit].Trim();
                            }
                            if (xlettrage >= 0)
                            {
                                r["lettrage"] = sep[xlettrage].Trim();
                            }
                            if (xnumecr >= 0)
                            {
                                r["numecr"] = sep[xnumecr].Trim();
                            }


                            // The validation date follows the same rule as the entry date:
                            // yyyyMMdd with the floor date when the format box is checked,
                            // otherwise Convert.ToDateTime.
                            if (xdatevalid >= 0)
                            {
                                if (dateformatcheckBox1.Checked)
                                {
                                    System.DateTime DateValidVal = DateTime.ParseExact(sep[xdatevalid].Trim(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture).Date;
                                    if (DateValidVal < Convert.ToDateTime("01/01/2016"))
                                    {
                                        DateValidVal = Convert.ToDateTime("01/01/2016");
                                    }
                                    r["datevalid"] = DateValidVal;
                                }
                                else
                                {
                                    r["datevalid"] = Convert.ToDateTime(sep[xdatevalid]).Date;
                                }
                            }
                        }
                    }
                    // One message covers every line that set bd_ during the loop.
                    if (bd_)
                    {
                        MessageBox.Show("Ligne avec compte centralisateur client  a traiter ! ");
                    }
                    // repérage des comptes absents de la codif comptable
                    bd.Cmd.CommandText = "select * from plan_comptable where pc_poste=@pc_poste ";
                    // hcmp records every account value already queried, whether found or not. An
                    // account used both as COMPTE and CONTREPARTIE across rows is therefore looked
                    // up only once.
                    System.Collections.Hashtable hcmp = new System.Collections.Hashtable();
                    DataTable dcmp = new System.Data.DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@pc_poste", System.DBNull.Value);
                    string ichampcmp = "";

                    int nbreerreur = 0;
                    foreach (UltraGridRow uu in this.ultraGrid.Rows)
                    {
                        // The table is cleared before each lookup so that Rows.Count reflects only
                        // the last query.
                        dcmp.Clear();
                        if (uu.Cells["COMPTE"].Text.Trim().Length > 0)
                        {
                            ichampcmp = uu.Cells["COMPTE"].Value.ToString();
                            if (!hcmp.ContainsKey(ichampcmp))
                            {
                                hcmp.Add(ichampcmp, ichampcmp);
                                bd.Cmd.Parameters["@pc_poste"].Value = uu.Cells["COMPTE"].Value;
                                bd.DataAdapter.Fill(dcmp);
                                if (dcmp.Rows.Count == 0)
                                {
                                    // Tag "C" and the creation colour mark a row whose account is
                                    // not in the chart of accounts.
                                    uu.Tag = "C";
                                    uu.Appearance.BackColor = coulCreat;
                                }
                            }
                        }

                        dcmp.Clear();
                        if (uu.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                        {
                            ichampcmp = uu.Cells["CONTREPARTIE"].Value.ToString();
                            if (!hcmp.ContainsKey(ichampcmp))
                            {
                                hcmp.Add(ichampcmp, ichampcmp);
                                bd.Cmd.Parameters["@pc_poste"].Value = uu.Cells["CONTREPARTIE"].Value;
                                bd.DataAdapter.Fill(dcmp);
                                if (dcmp.Rows.Count == 0)
                                {
                                    uu.Tag = "C";

                                    uu.Appearance.BackColor = coulCreat;
                                }
                            }
                        }

                        bool pb = false;

                        // Length limits: journal over 2, label over 30 and reference over 10
                        // characters. Each one exceeded adds one error and marks the cell. A row
                        // can add up to three errors here.
                        if (uu.Cells["JO"].Text.Length > 2)
                        {
                            uu.Cells["JO"].Appearance.BackColor = coul_pbm;
                            uu.Cells["PBM"].Value = "O";
                            pb = true;
                            nbreerreur++;
                        }
                        else
                        {
                            uu.Cells["JO"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        if (uu.Cells["LIBELLE"].Text.Length > 30)
                        {
                            uu.Cells["LIBELLE"].Appearance.BackColor = coul_pbm;
                            uu.Cells["PBM"].Value = "O";
                            pb = true;
                            nbreerreur++;
                        }
                        else
                        {
                            uu.Cells["LIBELLE"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        if (uu.Cells["REFERENCE"].Text.Length > 10)
                        {
                            uu.Cells["REFERENCE"].Appearance.BackColor = coul_pbm;
                            uu.Cells["PBM"].Value = "O";
                            pb = true;
                            nbreerreur++;
                        }
                        else
                        {
                            uu.Cells["REFERENCE"].Appearance.BackColor = System.Drawing.Color.White;
                        }

                        // PBM is reset on every row, so rows that passed every check are cleared
                        // of a mark from an earlier run.
                        if (pb)
                        {
                            uu.Cells["PBM"].Value = "O";
                        }
                        else
                        {
                            uu.Cells["PBM"].Value = "";
                        }
                    } // fin foreach ultragridline



                    // An unbalanced file counts as one extra error on top of the per-cell errors.
                    if (!Verifmontants())
                    {
                        nbreerreur++;
                    }

                    VerifierDoublons();
                    init = false;
                    // The count subtracts one line for the header.
                    MessageBox.Show((nbre_lignes - 1).ToString() + " lignes importées  : " + nbreerreur + " erreurs trouvées");

                }

            }
            catch (Exception e)
            {
                // Any failure in reading, parsing or the checks ends the import here, logged with
                // the last line or mapping note. The finally block then closes the reader.
                RecupErreur.ClassErreur.Erreur(lignelueencours + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                if (sr != null) { sr.Close(); }

            }

        }

        /// <summary>
        /// vérifie l'équilibre des montants 
        /// </summary>
        private bool Verifmontants()
        {
            // Sums every CREDIT and DEBIT cell in the grid and returns true only when the totals
            // are equal, so an empty grid counts as balanced. A row with a contra-account also
            // adds its own amount to the opposite side. For example, DEBIT 100 with a
            // contra-account adds 100 to both totals, so that row balances by itself. Any
            // conversion failure is logged and returns false. lignelueencours stays empty here, so
            // the log holds only the exception.
            string lignelueencours = "";
            try
            {
                decimal credit = 0;
                decimal debit = 0;

                foreach (UltraGridRow uu in this.ultraGrid.Rows)
                {

                    if (uu.Cells["CREDIT"].Text.Trim().Length > 0)
                    {
                        credit = credit + Convert.ToDecimal(uu.Cells["CREDIT"].Text);
                    }

                    if (uu.Cells["DEBIT"].Text.Trim().Length > 0)
                    {
                        debit = debit + Convert.ToDecimal(uu.Cells["DEBIT"].Text);
                    }

                    if (uu.Cells["CONTREPARTIE"].Text.Trim().Length > 0)
                    {
                        // For a contra-account row with no debit, the CREDIT text is used. If that
                        // is empty too, the conversion throws and the method returns false through
                        // the catch.
                        if (uu.Cells["DEBIT"].Text.Trim().Length > 0)
                        {
                            credit = credit + Convert.ToDecimal(uu.Cells["DEBIT"].Text);

                        }
                        else
                        {
                            debit = debit + Convert.ToDecimal(uu.Cells["CREDIT"].Text);
                        }

                    } // contrepartie
                } // for each ultragridline

                if (credit != debit)
                {
                    // The difference is shown as debit minus credit, so a positive value means the
                    // debits are higher.
                    MessageBox.Show("Ecritures non équilibrées ... Le cumul  Crédit :" + credit.ToString() + " est différent du cumul Débit : " + debit.ToString() + "  ! \nDifférence =" + (debit - credit).ToString());

                    return false;
                }
                else
                {
                    return true;
                }

            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(lignelueencours + "\n" + e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        #endregion




    }
}
