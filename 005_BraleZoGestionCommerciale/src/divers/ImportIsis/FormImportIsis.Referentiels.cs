/*
 * Imports semicolon-separated ISIS export files into four grids (clients, articles, linked codes,
 * families), lets the user review them, then writes the grid contents to the database. Each load
 * method asks for a file through openFileDialog1, skips the header line and reads fields by fixed
 * 1-based column positions. It then checks each row against in-memory tables (dt_client, dt_ref,
 * dt_art, dt_liaisons_familles, dataSet_article.famille) and marks the result with a colour or a
 * PBM text. Each save method opens its own ClassBD connection, runs every insert in one
 * transaction, builds new ids as the current maximum plus one, and commits or rolls back as a
 * whole. Saving families rewrites the link table that ChargerArticles later reads, so families
 * should be saved before articles are loaded.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinDataSource;
using System.IO;
using Module1 = BraleZo.GestionCommerciale.Program;

namespace BraleZo.GestionCommerciale.divers.ImportIsis
{
    public partial class FormImportIsis : Form
    {
        #region CLIENT


        /// <summary>
        /// Loads the client file into cli_ultraDataSource1, then paints coul_ignore on grid rows
        /// whose ID already exists as a cc_id in dt_client. EnregistrerClients reads that colour to
        /// skip those rows.
        /// </summary>
        private void ChargerClients()
        {
            // Positions are 1-based field numbers in the semicolon-split line and are read as
            // t[key - 1]. For example, key_id = 7 reads t[6]. A line with fewer than 37 fields
            // throws when it is indexed, which ends the load in the catch below; rows added before
            // that line stay in the grid.
            int key_actif = 3;
            int key_adr1 = 4;
            int key_adr2 = 5;
            int key_id = 7;
            int key_cpost = 8;
            int key_nom = 21;
            int key_prenom = 26;
            int key_tel1 = 34;
            int key_tel2 = 35;
            int key_ville = 37;

            StreamReader sr = null;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Always removes the row at index 0 until the collection is empty, so the
                    // index never points past the end as rows are removed.
                    while (cli_ultraGrid3.Rows.Count > 0)
                    {
                        cli_ultraGrid3.Rows[0].Delete(false);
                    }

                    int ligne = 0;
                    sr = new StreamReader(openFileDialog1.FileName);

                    while (!sr.EndOfStream)
                    {
                        ligne++;
                        string s_ligne = sr.ReadLine();
                        if (ligne > 1)
                        {
                            string st = "ligne " + ligne.ToString() + "  : " + s_ligne;
                            string[] t = s_ligne.Split(';');

                            UltraDataRow row = cli_ultraDataSource1.Rows.Add();

                            // Keeps only the last eight characters of the trimmed ID, so
                            // "1234567890" becomes "34567890". EnregistrerClients applies the same
                            // cut before converting the ID to an integer, so both places see the
                            // same value.
                            string iden = t[key_id - 1].Trim();
                            if (iden.Length > 8)
                            {
                                iden = iden.Substring(iden.Length - 8, 8);
                            }

                            row["ID"] = iden;
                            row["NOM"] = t[key_nom - 1];
                            row["PRENOM"] = t[key_prenom - 1];
                            row["ADR1"] = t[key_adr1 - 1];
                            row["ADR2"] = t[key_adr2 - 1];
                            row["VILLE"] = t[key_ville - 1];
                            row["TEL1"] = t[key_tel1 - 1];
                            row["TEL2"] = t[key_tel2 - 1];
                            row["ACTIF"] = t[key_actif - 1];
                            row["CPOST"] = t[key_cpost - 1];
                        }
                    }

                    // Runs only after every line is read. The filter is unquoted,
                    // "cc_id=34567890", so a non-numeric ID makes Select throw and the error goes
                    // to the catch block.
                    foreach (UltraGridRow rw in cli_ultraGrid3.Rows)
                    {
                        if (dt_client.Select("cc_id=" + (rw.Cells["ID"].Text)).Length > 0)
                        {
                            rw.Appearance.BackColor = coul_ignore;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only reported, together with the company name and version; nothing is
                // rethrown, and the grid keeps whatever was loaded.
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
            finally
            {
                // sr stays null when the dialog is cancelled or when the failure happens before
                // the file is opened.
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Writes every row not painted coul_ignore as a personne row and a linked client_credit
        /// row, inside one transaction. Returns true after commit and false after any exception.
        /// </summary>
        private bool EnregistrerClients()
        {
            // s is set to the current row's ID and names so the error report shows which row
            // failed.
            string s = "";

            ClassBD smex = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                smex.Cmd.Connection.Open();
                // The transaction is attached to the command before ChargerUtilCour receives smex,
                // and before any statement runs, so every statement below belongs to it.
                smex.Trans = smex.Cmd.Connection.BeginTransaction();
                smex.Cmd.Transaction = smex.Trans;
                ClassBD.ChargerUtilCour(smex, Class_user._id);

                // New person ids continue from the current maximum, or from 0 when the table is
                // empty. If the maximum is 41, the first imported row gets 42, the next 43, and so
                // on.
                smex.Cmd.CommandText = "select case when max(pers_id) is null then 0 else max(pers_id) end  as maxid from personne";
                int maxid = Convert.ToInt32(smex.Cmd.ExecuteScalar());

                // Pushes pending cell edits from the grid into its data source so the values the
                // user typed are the ones read below.
                cli_ultraGrid3.UpdateData();

                #region insert
                foreach (UltraGridRow rw in cli_ultraGrid3.Rows)
                {
                    // Skips clients whose ID was found as an existing cc_id during the load.
                    if (rw.Appearance.BackColor != coul_ignore)
                    {
                        maxid += 1;
                        s = rw.Cells["ID"].Value + " " + rw.Cells["NOM"].Value + " " + rw.Cells["PRENOM"].Value;
                        // Both inserts use the same command and its parameter set. This is why the
                        // second insert can use @pers_id as cc_pers without adding it again.
                        smex.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ,pers_tel,pers_gsm,pers_adr1,pers_adr2,pers_cpost,pers_bdis) " +
                                          " values (@pers_id,@pers_nom,@pers_prenom,@pers_civ,@pers_tel,@pers_gsm,@pers_adr1,@pers_adr2,@pers_cpost,@pers_bdis)";
                        smex.AjouterParam("@pers_id", maxid);
                        smex.AjouterParam("@pers_nom", rw.Cells["NOM"].Text.Trim());
                        smex.AjouterParam("@pers_prenom", rw.Cells["PRENOM"].Text.Trim());
                        // Every imported person gets civility 1.
                        smex.AjouterParam("@pers_civ", 1);
                        smex.AjouterParam("@pers_tel", rw.Cells["TEL1"].Text.Trim());
                        smex.AjouterParam("@pers_gsm", rw.Cells["TEL2"].Text.Trim());
                        smex.AjouterParam("@pers_adr1", rw.Cells["ADR1"].Text.Trim());
                        smex.AjouterParam("@pers_adr2", rw.Cells["ADR2"].Text.Trim());
                        // The postal code goes in as the raw cell value, without the trimming
                        // applied to the text fields.
                        smex.AjouterParam("@pers_cpost", rw.Cells["CPOST"].Value);
                        smex.AjouterParam("@pers_bdis", rw.Cells["VILLE"].Text.Trim());
                        smex.Cmd.ExecuteNonQuery();

                        // cc_detail is always 'O', and cc_poste comes from
                        // Class_parametres.poste_client_centralisateur.
                        smex.Cmd.CommandText = "insert into client_credit (cc_pers,cc_id,cc_poste,cc_detail,cc_actif) " +
                                                    " values (@pers_id,@cc_id,@centr,'O',@cc_actif) ";
                        smex.AjouterParam("@centr", Class_parametres.poste_client_centralisateur);
                        // Uses the same last-eight-characters rule as ChargerClients.
                        // Convert.ToInt32 throws on a non-numeric ID, and that failure ends in the
                        // general catch block.
                        string tst = rw.Cells["ID"].Value.ToString().Trim();
                        if (tst.Trim().Length > 8)
                        {
                            tst = tst.Substring(tst.Length - 8, 8);
                        }
                        smex.AjouterParam("@cc_id", Convert.ToInt32(tst));
                        smex.AjouterParam("@cc_actif", rw.Cells["ACTIF"].Value);

                        smex.Cmd.ExecuteNonQuery();
                    }
                }
                #endregion

                // The commit happens only after all rows are written, so a failure on any row
                // leaves none of them in the database.
                smex.Trans.Commit();
                smex.Cmd.Connection.Close();

                System.Windows.Forms.MessageBox.Show("Enregistrement clients effectué avec succès!");

                // Runs only after a successful commit.
                RazClients();

                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                // Trans can still be null if opening the connection or beginning the transaction
                // failed. After a rollback, none of this run's rows remain.
                if (smex.Trans != null)
                {
                    smex.Trans.Rollback();
                }
                smex.Cmd.Connection.Close();
                ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version);
                return false;
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, including after the explicit Close calls above.
                smex.Cmd.Connection.Close();
            }
        }
        #endregion

        #region ARTICLE


        /// <summary>
        /// Loads the article file, keeping only lines whose EAN is not yet a ra_ref in dt_ref. Each
        /// kept row's family comes first from the saved ISIS links and otherwise from the family
        /// grid currently loaded. Rows still without a family are painted red.
        /// </summary>
        private void ChargerArticles()
        {
            // Same 1-based field positions as the client loader. For example, key_tva = 25 reads
            // t[24].
            int key_ean = 3;
            int key_libelle = 5;
            int key_puvttc = 8;
            int key_puaht = 13;
            int key_isis = 19;
            int key_fam_isis = 20;
            int key_tva = 25;
            // declaration des variables
            StreamReader sr = null;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Clears the data source directly, which also empties the bound
                    // articles_ultraGrid.
                    art_ultraDataSource1.Rows.Clear();

                    int ligne = 0;
                    sr = new StreamReader(openFileDialog1.FileName);

                    while (!sr.EndOfStream)
                    {
                        ligne++;
                        string s_ligne = sr.ReadLine();
                        if (ligne > 1)
                        {
                            string st = "ligne " + ligne.ToString() + "  : " + s_ligne;
                            string[] t = s_ligne.Split(';');
                            string ean = t[key_ean - 1].Trim();

                            // The EAN is put between single quotes in the filter, and any existing
                            // match drops the line, so the grid holds only new references.
                            if (dt_ref.Select("ra_ref='" + ean + "'").Length == 0)
                            {
                                UltraDataRow row = art_ultraDataSource1.Rows.Add();

                                row["EAN"] = t[key_ean - 1].Trim();
                                row["LIBELLE"] = t[key_libelle - 1].Trim();
                                // Decimal points are turned into commas. EnregistrerArticles does
                                // the same replace before Convert.ToDecimal, which parses with the
                                // current culture.
                                row["PUAHT"] = t[key_puaht - 1].Replace(".", ",");
                                row["PUVTTC"] = t[key_puvttc - 1].Replace(".", ",");
                                row["TVA"] = t[key_tva - 1];
                                row["CODE ISIS"] = t[key_isis - 1];
                                row["FAM ISIS"] = t[key_fam_isis - 1].Trim();

                                // A saved link takes priority, and its first match is used.
                                if (dt_liaisons_familles.Select("fi_code_isis='" + row["CODE ISIS"].ToString().Trim() + "'").Length > 0)
                                {
                                    row["FAMILLE"] = dt_liaisons_familles.Select("fi_code_isis='" + row["CODE ISIS"].ToString().Trim() + "'")[0]["fi_famille"];
                                }
                                else
                                {
                                    // Falls back to the family grid filled by ChargerFamilles,
                                    // which may not be saved yet. When several rows share the
                                    // code, the last one wins. If that grid is empty, FAMILLE
                                    // stays blank.
                                    foreach (UltraGridRow rw in famille_ultraGrid1.Rows)
                                    {
                                        if (rw.Cells["CODE ISIS"].Text.Trim() == row["CODE ISIS"].ToString().Trim())
                                        {
                                            row["FAMILLE"] = rw.Cells["CODE BRALEZO"].Text.Trim();
                                        }
                                    }
                                }
                                // Every loaded article gets management code "O", which is saved as
                                // art_code_gestion.
                                row["GESTION"] = "O";
                            }
                        }
                    }
                    // Red marks rows that need a family before saving, because EnregistrerArticles
                    // converts FAMILLE with Convert.ToInt32.
                    foreach (UltraGridRow rw in articles_ultraGrid.Rows)
                    {
                        if (rw.Cells["FAMILLE"].Text.Trim().Length == 0)
                        {
                            rw.Cells["FAMILLE"].Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Sets the family chosen in art_fam_comboBox1 on every row not hidden by the grid filter.
        /// The user can filter the grid first and then assign one family to all visible rows at
        /// once.
        /// </summary>
        private void AppliquerFamille()
        {
            try
            {
                foreach (UltraGridRow rw in articles_ultraGrid.Rows)
                {
                    if (!rw.IsFilteredOut)
                    {
                        rw.Cells["FAMILLE"].Value = art_fam_comboBox1.SelectedValue;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }

        /// <summary>
        /// Opens the family picker for one article row. The picker form is created once, cached in
        /// fam and shared with SelectionFamille. Cancelling leaves the cell unchanged.
        /// </summary>
        private void SelectionnerFamilleArt(UltraGridRow rw)
        {
            try
            {
                if (fam == null)
                {
                    fam = new Form_grille_familles(true);
                }

                if (fam.ShowDialog() == DialogResult.OK)
                {
                    rw.Cells["FAMILLE"].Value = fam._fam_id;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }


        /// <summary>
        /// In one transaction, rows painted coul_ignore only get their TTC price updated through
        /// their reference. Every other row becomes a new article, a stock_article row per stock,
        /// and a first ref_article entry. Returns true after commit and false after any exception.
        /// </summary>
        public bool EnregistrerArticles()
        {
            string s = "";

            ClassBD smex = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                smex.Cmd.Connection.Open();
                smex.Trans = smex.Cmd.Connection.BeginTransaction();
                smex.Cmd.Transaction = smex.Trans;
                ClassBD.ChargerUtilCour(smex, Class_user._id);

                // Article ids continue from the current maximum, or from 0 when the table is
                // empty, in the same way as person ids.
                smex.Cmd.CommandText = "select case when max(art_id) is null then 0 else  max(art_id)   end from article ";
                int maxid = Convert.ToInt32(smex.Cmd.ExecuteScalar());

                // These parameters are the same for every row, so they are added once before the
                // loop and stay on the command.
                smex.AjouterParam("@art_util", Class_user._id);
                smex.AjouterParam("@art_actif", "O");
                smex.AjouterParam("@art_type", "");
                smex.AjouterParam("@art_coeff_port", 1);

                #region insert
                foreach (UltraGridRow rw in articles_ultraGrid.Rows)
                {
                    // @ref and @art_puvttc are needed by both the update and the insert, so they
                    // are set before the branch.
                    smex.AjouterParam("@ref", rw.Cells["EAN"].Text);
                    smex.AjouterParam("@art_puvttc", Convert.ToDecimal(rw.Cells["PUVTTC"].Text.Replace(".", ",")));


                    // The update changes the price of every article that has this reference,
                    // through the ra_art subquery.
                    if (rw.Appearance.BackColor == coul_ignore)
                    {
                        smex.Cmd.CommandText = " update article set art_puvttc=@art_puvttc where art_id in (select ra_art from ref_article where ra_ref=@ref) ";
                        smex.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // s describes the current row for the error report.
                        s = "lib=" + rw.Cells["LIBELLE"].Text.Trim() + " puaht=" + rw.Cells["PUAHT"].Text + " puvttc=" + rw.Cells["PUVTTC"].Text;

                        maxid += 1;

                        smex.Cmd.CommandText = " insert into article  (art_id,art_libelle,art_famille,art_conditionnement,art_capacite,art_unite,art_puaht,art_pruht,art_puvttc,art_tva,art_code_gestion,art_date_creation,art_valeur_stk,art_valorisation_stock,art_util,art_actif,art_type,art_coeff_port) " +
                            " values (@art_id,@art_libelle,@art_famille,@art_conditionnement,@art_capacite,@art_unite,@art_puaht,@art_pruht,@art_puvttc,@art_tva,@art_code_gestion,@art_date_creation,@art_valeur_stk,@art_valorisation_stock,@art_util,@art_actif,@art_type,@art_coeff_port) ";

                        smex.AjouterParam("@art_valorisation_stock", (char)'O');
                        smex.AjouterParam("@art_id", maxid);
                        string s_libellete = rw.Cells["LIBELLE"].Text.Trim();
                        // Long labels are cut to long_max_lib_art characters. With a limit of 30,
                        // a 45-character label keeps its first 30 characters.
                        if (s_libellete.Length > long_max_lib_art)
                        {
                            s_libellete = s_libellete.Substring(0, long_max_lib_art);
                        }
                        smex.AjouterParam("@art_libelle", s_libellete);
                        smex.AjouterParam("@art_famille", Convert.ToInt32(rw.Cells["FAMILLE"].Value)); // code de la famille
                        smex.AjouterParam("@art_conditionnement", System.DBNull.Value);
                        smex.AjouterParam("@art_capacite", System.DBNull.Value);
                        smex.AjouterParam("@art_unite", System.DBNull.Value);
                        smex.AjouterParam("@art_puaht", Convert.ToDecimal(rw.Cells["PUAHT"].Text.Replace(".", ",")));
                        // The cost price art_pruht is filled with the same PUAHT value as
                        // art_puaht.
                        smex.AjouterParam("@art_pruht", Convert.ToDecimal(rw.Cells["PUAHT"].Text.Replace(".", ",")));
                        // The rate code comes from the first character of the TVA text only: "8…"
                        // gives 8, "2…" gives 2, "1…" gives 1, and anything else gives 0. For
                        // example, "20.00" gives 2, "19.6" gives 1 and "5.5" gives 0.
                        int tva = 0;
                        if (rw.Cells["TVA"].Text.StartsWith("8"))
                        {
                            tva = 8;
                        }
                        else
                        {
                            if (rw.Cells["TVA"].Text.StartsWith("2"))
                            {
                                tva = 2;
                            }
                            else
                            {
                                if (rw.Cells["TVA"].Text.StartsWith("1"))
                                {
                                    tva = 1;
                                }
                            }
                        }
                        smex.AjouterParam("@art_tva", tva);
                        smex.AjouterParam("@art_code_gestion", rw.Cells["GESTION"].Value);
                        // The creation date is the local time at which the save runs.
                        smex.AjouterParam("@art_date_creation", DateTime.Now);
                        smex.AjouterParam("@art_valeur_stk", 0);
                        smex.Cmd.ExecuteNonQuery();


                        // Adds one stock_article row with quantity 0 for each row of stock. It
                        // reuses @art_id, which is still on the command.
                        smex.Cmd.CommandText = " insert into stock_article (sa_art,sa_stock,sa_qte) select @art_id,stk_id,0 from stock ";
                        smex.Cmd.ExecuteNonQuery();

                        // The new article's reference always gets ra_id 1. EnregistrerCodesLies
                        // numbers later references from the maximum plus one.
                        smex.Cmd.CommandText = " insert into ref_article (ra_art,ra_id,ra_ref) values(@art_id,1,@ref) ";
                        smex.Cmd.ExecuteNonQuery();
                    }
                }
                #endregion
                smex.Trans.Commit();
                smex.Cmd.Connection.Close();

                System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");

                // Runs only after a successful commit.
                RazArticles();

                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                if (smex.Trans != null)
                {
                    smex.Trans.Rollback();
                }
                smex.Cmd.Connection.Close();
                ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version);
                return false;
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
                return false;
            }
            finally
            {
                smex.Cmd.Connection.Close();
            }
        }
        #endregion

        #region CODES LIES

        /// <summary>
        /// Loads pairs of EAN and linked code, drops pairs whose two codes are equal, and records a
        /// status in PBM by looking both codes up in dt_ref. EnregistrerCodesLies saves only rows
        /// whose status allows it.
        /// </summary>
        private void ChargerCodesArticles()
        {
            int key_ean = 1;
            int key_cl = 2;
            // declaration des variables
            StreamReader sr = null;
            try
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    code_ultraDataSource1.Rows.Clear();

                    int ligne = 0;
                    sr = new StreamReader(openFileDialog1.FileName);

                    while (!sr.EndOfStream)
                    {
                        ligne++;
                        string s_ligne = sr.ReadLine();
                        if (ligne > 1)
                        {
                            string st = "ligne " + ligne.ToString() + "  : " + s_ligne;
                            string[] t = s_ligne.Split(';');
                            if (t[key_ean - 1].Trim() != t[key_cl - 1].Trim())
                            {
                                UltraDataRow row = code_ultraDataSource1.Rows.Add();
                                row["EAN"] = t[key_ean - 1].Trim();
                                row["CODE LIE"] = t[key_cl - 1].Trim();

                                // When the EAN is known, its article id and label are filled in. A
                                // linked code that is also known gives "EXISTE DEJA" for the same
                                // article or "ARTICLE DIFFERENT" for another one. An unknown
                                // linked code leaves PBM empty, and such a row is saved.
                                if (dt_ref.Select("ra_ref='" + row["EAN"].ToString() + "'").Length > 0)
                                {
                                    int id = Convert.ToInt32(dt_ref.Select("ra_ref='" + row["EAN"].ToString() + "'")[0]["ra_art"]);
                                    // Indexing [0] expects every ra_art in dt_ref to have its
                                    // article row in dt_art.
                                    row["LIBELLE"] = dt_art.Select("art_id=" + id.ToString())[0]["art_libelle"];
                                    row["ID"] = id;
                                    if (dt_ref.Select("ra_ref='" + row["CODE LIE"].ToString() + "'").Length > 0)
                                    {
                                        // Compares the article ids of both references as text,
                                        // taking the first dt_ref match for each.
                                        if (dt_ref.Select("ra_ref='" + row["CODE LIE"].ToString() + "'")[0]["ra_art"].ToString() != dt_ref.Select("ra_ref='" + row["EAN"].ToString() + "'")[0]["ra_art"].ToString())
                                        {
                                            row["PBM"] = "ARTICLE DIFFERENT";
                                            id = Convert.ToInt32(dt_ref.Select("ra_ref='" + row["CODE LIE"].ToString() + "'")[0]["ra_art"]);
                                            row["ID LIE"] = id;
                                            row["LIBELLE LIE"] = dt_art.Select("art_id=" + id.ToString())[0]["art_libelle"];
                                        }
                                        else
                                        {
                                            row["PBM"] = "EXISTE DEJA";
                                        }
                                    }
                                }
                                else
                                {
                                    // When only the linked code is known, the two columns are
                                    // swapped so that EAN holds the known code. For example, line
                                    // "A;B" with only B known becomes EAN=B, CODE LIE=A, and the
                                    // row gets B's article id. The PBM text is not in the excluded
                                    // list, so this row is saved.
                                    if (dt_ref.Select("ra_ref='" + row["CODE LIE"].ToString() + "'").Length > 0)
                                    {
                                        row["EAN"] = t[key_cl - 1].Trim();
                                        row["CODE LIE"] = t[key_ean - 1].Trim();

                                        int id = Convert.ToInt32(dt_ref.Select("ra_ref='" + row["EAN"].ToString() + "'")[0]["ra_art"]);
                                        row["LIBELLE"] = dt_art.Select("art_id=" + id.ToString())[0]["art_libelle"];
                                        row["ID"] = id;
                                        row["PBM"] = "INVERSION  EAN CODE LIE";
                                    }
                                    else
                                    {
                                        // Rows where neither code is known get no ID and are never
                                        // saved.
                                        row["PBM"] = "EAN NON TROUVE";
                                    }
                                }
                            }
                        }
                    }
                    // Red EAN marks rows without a found article. Red CODE LIE marks a linked code
                    // that already belongs to another article.
                    foreach (UltraGridRow rw in codes_lies_ultraGrid1.Rows)
                    {
                        if (rw.Cells["LIBELLE"].Text.Trim().Length == 0)
                        {
                            rw.Cells["EAN"].Appearance.BackColor = Color.Red;
                        }

                        if (rw.Cells["LIBELLE LIE"].Text.Trim().Length > 0)
                        {
                            rw.Cells["CODE LIE"].Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }


        /// <summary>
        /// Adds one ref_article entry for each row whose PBM is empty or marks a swap, all inside
        /// one transaction. Returns true after commit and false after any exception.
        /// </summary>
        public bool EnregistrerCodesLies()
        {
            string s = "";

            ClassBD cls = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cls.Cmd.Connection.Open();
                cls.Trans = cls.Cmd.Connection.BeginTransaction();
                cls.Cmd.Transaction = cls.Trans;
                ClassBD.ChargerUtilCour(cls, Class_user._id);



                #region insert
                foreach (UltraGridRow rw in codes_lies_ultraGrid1.Rows)
                {
                    // Rows whose linked code already points to the same article, rows with no
                    // article found and rows whose linked code belongs to another article are
                    // skipped. Every other row is written.
                    if (rw.Cells["PBM"].Text != "EXISTE DEJA" && rw.Cells["PBM"].Text != "EAN NON TROUVE" && rw.Cells["PBM"].Text != "ARTICLE DIFFERENT")
                    {
                        // ID was filled during the load from an article found in dt_ref.
                        cls.AjouterParam("@ra_art", Convert.ToInt32(rw.Cells["ID"].Value));

                        // The new ra_id is the article's highest ra_id plus one, so existing ids 1
                        // and 2 give 3. Earlier inserts in this transaction are counted, so two
                        // rows for the same article get consecutive ids.
                        cls.Cmd.CommandText = "select max(ra_id) from ref_article where ra_art=@ra_art";
                        int maxid = Convert.ToInt32(cls.Cmd.ExecuteScalar());
                        maxid++;

                        cls.Cmd.CommandText = "insert into ref_article (ra_art,ra_ref,ra_id) values (@ra_art,@ra_ref,@ra_id)";
                        cls.AjouterParam("@ra_ref", rw.Cells["CODE LIE"].Text.Trim());
                        cls.AjouterParam("@ra_id", maxid);
                        cls.Cmd.ExecuteNonQuery();
                    }
                }
                #endregion
                cls.Trans.Commit();
                cls.Cmd.Connection.Close();

                System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");

                // Runs only after a successful commit.
                RazArticles();


                return true;
            }
            catch (System.Data.Common.DbException e)
            {
                if (cls.Trans != null)
                {
                    cls.Trans.Rollback();
                }
                cls.Cmd.Connection.Close();
                ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version);
                return false;
            }
            catch (System.Exception e)
            {
                ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
                return false;
            }
            finally
            {
                cls.Cmd.Connection.Close();
            }
        }
        #endregion

        #region FAMILLE

        /// <summary>
        /// Loads the ISIS family file. Each ISIS family is mapped to a BRALEZO family, either from
        /// the saved links or from a label match.
        /// </summary>
        private void ChargerFamilles()
        {
            // Shown before the file dialog, on every call.
            MessageBox.Show("Vous devez affecter les familles de ISIS avec une famille de BRALEZO");

            // declaration des variables
            StreamReader sr = null;
            try
            {
                // 1-based field positions: the label is field 8 and the ISIS code is field 14.
                int key_fam_libelle = 8;
                int key_fam_isis = 14;
                ClassBD smex = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // vider grille
                    fam_ultraDataSource1.Rows.Clear();

                    int ligne = 0;
                    sr = new StreamReader(openFileDialog1.FileName);

                    while (!sr.EndOfStream)
                    {
                        ligne++;
                        string s_ligne = sr.ReadLine();
                        if (ligne > 1)
                        {
                            string st = "ligne " + ligne.ToString() + "  : " + s_ligne;
                            string[] t = s_ligne.Split(';');
                            // Each data line adds a row, without any duplicate check on the ISIS
                            // code.
                            UltraDataRow ufam = fam_ultraDataSource1.Rows.Add();
                            ufam["CODE ISIS"] = t[key_fam_isis - 1].Trim();
                            ufam["LIBELLE ISIS"] = t[key_fam_libelle - 1].Trim();
                            // recherche des liaisons dans la base
                            if (dt_liaisons_familles.Select("fi_code_isis='" + ufam["CODE ISIS"].ToString().Trim() + "'").Length > 0)
                            {
                                ufam["CODE BRALEZO"] = dt_liaisons_familles.Select("fi_code_isis='" + ufam["CODE ISIS"].ToString().Trim() + "'")[0]["fi_famille"];
                            }
                            else
                            {
                                // recherche suivant nom de la famille 
                                foreach (DataRow rw in dataSet_article.famille.Rows)
                                {
                                    // Matching is by case-insensitive containment of the BRALEZO
                                    // label in the ISIS label. When several labels match, the last
                                    // family in the table wins.
                                    if (ufam["LIBELLE ISIS"].ToString().Trim().ToUpper().Contains(rw["fam_libelle"].ToString().ToUpper()))
                                    {
                                        ufam["CODE BRALEZO"] = rw["fam_id"];
                                    }
                                }
                            }
                        }
                    }
                    // This second pass repeats the label match for every grid row. A matching
                    // label therefore replaces a code taken from the saved links, and the last
                    // matching family in the table wins.
                    foreach (UltraGridRow rw in famille_ultraGrid1.Rows)
                    {
                        foreach (DataRow drw in dataSet_article.famille.Rows)
                        {
                            if (rw.Cells["LIBELLE ISIS"].Text.Trim().ToUpper().Contains(drw["fam_libelle"].ToString().ToUpper()))
                            {
                                rw.Cells["CODE BRALEZO"].Value = drw["fam_id"];
                            }

                        }
                        if (rw.Cells["CODE BRALEZO"].Text.Trim().Length > 0)
                        {
                            // Assumes CODE BRALEZO is an existing fam_id. Otherwise Select returns
                            // nothing and [0] throws.
                            rw.Cells["LIBELLE BRALEZO"].Value = (dataSet_article.famille.Select("fam_id=" + rw.Cells["CODE BRALEZO"].Text.Trim())[0]["fam_libelle"]);
                            // Looks up the chosen family's label and its sale and charge postings
                            // so they can be shown in the grid.
                            rw.Cells["POSTE VENTE"].Value = (dataSet_article.famille.Select("fam_id=" + rw.Cells["CODE BRALEZO"].Text.Trim())[0]["fam_poste_produit"]);
                            rw.Cells["POSTE CHARGE"].Value = (dataSet_article.famille.Select("fam_id=" + rw.Cells["CODE BRALEZO"].Text.Trim())[0]["fam_poste_charge"]);
                        }
                        else
                        {
                            // Red marks families still unmapped. EnregistrerFamilles refuses to
                            // save while any row has no mapping.
                            rw.Cells["CODE BRALEZO"].Appearance.BackColor = Color.Red;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// Opens the same cached family picker as SelectionnerFamilleArt and writes the chosen
        /// family id into CODE BRALEZO. Cancelling leaves the cell unchanged.
        /// </summary>
        private void SelectionFamille(UltraGridRow rw)
        {
            try
            {
                if (fam == null)
                {
                    fam = new Form_grille_familles(true);
                }

                if (fam.ShowDialog() == DialogResult.OK)
                {
                    rw.Cells["CODE BRALEZO"].Value = fam._fam_id;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur("\n" + ex.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
            }
        }

        /// <summary>
        /// Replaces the whole famille_isis link table with the grid contents, then reloads
        /// dt_liaisons_familles so later article and family loads use the new links. An empty grid
        /// returns false without touching the database.
        /// </summary>
        public bool EnregistrerFamilles()
        {
            if (famille_ultraGrid1.Rows.Count > 0)
            {
                string s = "";

                foreach (UltraGridRow rw in famille_ultraGrid1.Rows)
                {
                    // The first unmapped row stops the save before any connection is opened.
                    if (rw.Cells["CODE BRALEZO"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Probleme code famille BRALEZO non affecté : " + rw.Cells["FAMILLE ISIS"].Text);
                        return false;
                    }
                }
                ClassBD smex = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    smex.Cmd.Connection.Open();
                    smex.Trans = smex.Cmd.Connection.BeginTransaction();
                    smex.Cmd.Transaction = smex.Trans;
                    ClassBD.ChargerUtilCour(smex, Class_user._id);

                    // deleter lignes
                    smex.Cmd.CommandText = "delete from famille_isis";
                    // The delete and the re-inserts share one transaction, so a failure rolls back
                    // and the previous links stay in place.
                    smex.Cmd.ExecuteNonQuery();
                    // inserer 
                    smex.Cmd.CommandText = "insert into famille_isis (fi_code_isis,fi_famille) values (@code,@fam)";

                    foreach (UltraGridRow rw in famille_ultraGrid1.Rows)
                    {
                        s = rw.Cells["CODE ISIS"].Text.Trim();
                        smex.AjouterParam("@code", rw.Cells["CODE ISIS"].Text.Trim());
                        // CODE BRALEZO must be integer text. Otherwise Convert.ToInt32 throws, and
                        // the error is caught by the general catch block.
                        smex.AjouterParam("@fam", Convert.ToInt32(rw.Cells["CODE BRALEZO"].Text.Trim()));
                        smex.Cmd.ExecuteNonQuery();
                    }
                    // The commit covers the delete and all inserts together.
                    smex.Trans.Commit();
                    smex.Cmd.Connection.Close();

                    // recharger les liaisons des familles
                    dt_liaisons_familles.Clear();
                    smex.Cmd.CommandText = " select * from famille_isis "; ;
                    smex.DataAdapter.SelectCommand = smex.Cmd;
                    // The connection was closed just above. DataAdapter.Fill opens a closed
                    // connection for the read and closes it again afterwards.
                    smex.DataAdapter.Fill(this.dt_liaisons_familles);



                    System.Windows.Forms.MessageBox.Show("Enregistrement effectué avec succès!");

                    return true;
                }
                catch (System.Data.Common.DbException e)
                {
                    if (smex.Trans != null)
                    {
                        smex.Trans.Rollback();
                    }
                    smex.Cmd.Connection.Close();
                    ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version);
                    return false;
                }
                catch (System.Exception e)
                {
                    ClassErreur.Erreur(s + "\n" + e.ToString(), Class_societe._nom_courant + " " + Module1.num_version.ToString());
                    return false;
                }
                finally
                {
                    smex.Cmd.Connection.Close();
                }
            }
            else
            {
                return false;
            }
        }


        #endregion

        /// <summary>
        /// Each button handler forwards to a single load or save method. The true or false results
        /// of the save methods are not used here.
        /// </summary>
        private void Charger_ventes_ultraButton2_Click(object sender, EventArgs e)
        {
            ChargerVentes();
        }

        private void Enr_ventes_ultraButton6_Click(object sender, EventArgs e)
        {
            EnregistrerVentes();
        }

        private void Charger_cli_ultraButton3_Click(object sender, EventArgs e)
        {
            ChargerClients();
        }

        private void Enr_clients_ultraButton4_Click(object sender, EventArgs e)
        {
            EnregistrerClients();
        }

        private void Charger_art__ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerArticles();
        }

        private void Enr_art_ultraButton4_Click(object sender, EventArgs e)
        {
            EnregistrerArticles();
        }

        private void Charger_fam_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerFamilles();
        }

        private void Enr_fam_ultraButton5_Click(object sender, EventArgs e)
        {
            EnregistrerFamilles();
        }

        private void FormImportIsis_Load(object sender, EventArgs e)
        {
            // When the form loads, it calls Raz before any file is imported.
            Raz();
        }

        private void Art_fam_appliq_ultraButton1_Click(object sender, EventArgs e)
        {
            // Applies the combo box family to the rows the current grid filter leaves visible.
            AppliquerFamille();
        }
    }
}
