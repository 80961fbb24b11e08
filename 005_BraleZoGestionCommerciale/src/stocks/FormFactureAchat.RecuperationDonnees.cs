/*
 * Loads purchase-invoice lines into vente_ultraGrid from three sources: a semicolon-separated file
 * chosen by the user, a pending delivery note or invoice stored in the bl_fac_attente tables, and
 * a file uploaded from a cipher inventory terminal. It also applies a percentage discount to a
 * line's excl.-VAT amount. Each import that goes ahead empties the grid first, then adds rows
 * while init is true and sets init back to false at the end. Articles are matched against
 * ref_article and built as ClassArticle, and VAT rates come from the tva table. The terminal
 * import reads nom_fichier_retour, which RetourDonnées sets, and CalculRemise uses the
 * _taux_remise stored by Remiser.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.facture;
using BraleZo.GestionCommerciale.stocks.inventaire.cipher;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat : Form
    {
        /// <summary>
        /// Imports the file in two passes over the same file. The first pass checks that every
        /// reference exists in ref_article and writes the unknown lines to a file. The second pass
        /// fills the grid, so no row is added unless every reference is known. Any exception ends
        /// the import and is logged through ClassErreur, for example a line with too few fields or
        /// a number that Convert.ToDecimal rejects under the current culture.
        /// </summary>
        private void RecupererExcel()
        {
            // Declared outside the try block so that finally can close whichever reader is open
            // when an exception is thrown.
            StreamReader sr = null;
            try
            {
                // This prompt appears before the file dialog, whatever the parameter form later
                // says about the file type.
                MessageBox.Show("Vous devez sélectionner un fichier .csv");
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Both lookup tables are read whole once and then queried in memory with
                // DataTable.Select for every file line.
                bd.Cmd.CommandText = "select * from ref_article";
                DataTable dt_ref = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_ref);
                //
                bd.Cmd.CommandText = "select * from tva";
                DataTable dt_taxes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_taxes);
                // Cancelling either dialog ends the method without a message.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // file_excel and fichier both receive the chosen path; the reading below uses
                    // fichier.
                    file_excel = openFileDialog1.FileName;
                    FormParamRecupArticlesFac f = new FormParamRecupArticlesFac();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        int ligne_dep = f.ligne - 1;
                        int col_ref = f.colRef - 1;
                        int col_qte = f.colQte - 1;
                        int col_prix = f.colHt - 1;
                        // When f.csv is false, nothing more is done after the two dialogs.
                        if (f.csv)
                        {
                            conf_suppr = false;
                            // Deleting row 0 until none remain empties the grid whatever its size,
                            // and Delete(false) asks the grid not to show its own prompt. The grid
                            // is emptied before validation, so a file with unknown references
                            // leaves the grid empty.
                            while (vente_ultraGrid.Rows.Count > 0)
                                vente_ultraGrid.Rows[0].Delete(false);
                            conf_suppr = true;

                            fichier = openFileDialog1.FileName;
                            sr = new StreamReader(fichier);
                            bool ok_ref = true;
                            int i = 0;
                            List<string> lignex = new List<string>();
                            // i counts lines from 1, so it can be compared directly with
                            // ligne_dep.
                            while (!sr.EndOfStream)
                            {
                                i++;
                                string ligne = sr.ReadLine();
                                if (i > ligne_dep)
                                {
                                    string[] tab = ligne.Split(';');
                                    string ref0 = tab[col_ref].ToString().Trim();
                                    // Quantity and price are parsed in this first pass as well, so
                                    // a bad numeric field fails before any row is added; their
                                    // values are not used here.
                                    decimal qte = Convert.ToDecimal(tab[col_qte]);
                                    decimal price = Convert.ToDecimal(tab[col_prix]);
                                    // Apostrophes are doubled so that a reference containing one
                                    // does not break the Select filter expression.
                                    if (dt_ref.Select("ra_ref='" + ref0.Replace("'", "''") + "'").Length == 0)
                                    {
                                        ok_ref = false;
                                        lignex.Add(ligne);
                                    }
                                }
                                else
                                {
                                    // Header lines are kept too, so the generated file starts with
                                    // the input's header lines, followed by the rejected data
                                    // lines.
                                    lignex.Add(ligne);
                                }
                            }
                            if (ok_ref == false)
                            {
                                MessageBox.Show(
                                    "Des références sont inconnues , un fichier va etre généré contenant les lignes non reconnues.\nVous devez d'abord traiter ces références puis recharger le fichier de facture...\nNe pas ouvrir avec outil de type excel car si la référence commence par un 0 celui ci sera supprimé");
                                // File.CreateText overwrites any existing file with that name. If
                                // the user cancels the save dialog, nothing is written, but the
                                // import still stops.
                                saveFileDialog1.FileName = "references non trouvees.txt";
                                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                                {
                                    StreamWriter outWriter = null;
                                    // Create a new file.     
                                    outWriter = File.CreateText(saveFileDialog1.FileName);
                                    foreach (string l in lignex)
                                        outWriter.WriteLine(l);
                                    if (outWriter != null)
                                    {
                                        // Close the instance of one object.
                                        outWriter.Flush();
                                        outWriter.Close();
                                    }

                                    MessageBox.Show("Fichier créé");
                                }

                                // The user must correct the references and load the file again;
                                // the second pass does not run.
                                return;
                            }

                            i = 0;
                            init = true;
                            // A new reader starts again from the beginning of the file for the
                            // second pass.
                            sr.Close();
                            sr = new StreamReader(fichier);
                            while (!sr.EndOfStream)
                            {
                                i++;
                                string ligne = sr.ReadLine();
                                if (i > ligne_dep)
                                {
                                    string[] tab = ligne.Split(';');
                                    string ref0 = tab[col_ref].ToString().Trim();
                                    decimal qte = Convert.ToDecimal(tab[col_qte]);
                                    decimal price = Convert.ToDecimal(tab[col_prix]);
                                    // Select(...)[0] finds a row here because the first pass
                                    // returned early if any reference was missing.
                                    ClassArticle c = new ClassArticle(
                                        Convert.ToInt32(dt_ref.Select("ra_ref='" + ref0.Replace("'", "''") + "'")[0]["ra_art"]),
                                        _calc_stock, bd);
                                    decimal prix2 = price;
                                    // Mt. TTC is the file price with VAT added, unless the VAT
                                    // label contains NP in any letter case, in which case it stays
                                    // equal to the price. For a price of 100 at a tva_taux of 20:
                                    // 100 × 1.20 = 120.00, rounded to two decimals with halves
                                    // away from zero.
                                    if (
                                        !dt_taxes.Select("tva_id=" + c.art_tva)[0]["tva_libelle"].ToString()
                                            .ToUpper()
                                            .Contains("NP"))
                                        prix2 = Math.Round(price * (1 + Convert.ToDecimal(
                                                                       dt_taxes.Select("tva_id=" + c.art_tva)[0][
                                                                           "tva_taux"]) /
                                                                   100), 2, MidpointRounding.AwayFromZero);
                                    // Each cell is written through Rows[Count - 1], the row AddNew
                                    // has just appended, and ligne takes the row count as a
                                    // 1-based position. PU and TVA come from the article record,
                                    // while Mt. HT takes the price read from the file.
                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value =
                                        vente_ultraGrid.Rows.Count;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1]
                                            .Cells["Référence"]
                                            .Value =
                                        c.ref0;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value =
                                        c.art_id;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value =
                                        c.libelle_complet;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1]
                                            .Cells["PU"]
                                            .Value =
                                        c.art_puaht;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value =
                                        c.art_tva;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = price;
                                    vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = prix2;
                                }
                            }

                            // init goes back to false before CalculTotaux runs over the completed
                            // grid.
                            init = false;
                            CalculTotaux(true);
                            MessageBox.Show("Importation terminée !");
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // The log entry carries the current company name and Program.maj.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// Replaces the grid's lines with those of a pending document chosen in
        /// Form_liste_bl_fac_attente, pricing each line from the article's catalogue price. It can
        /// then delete that pending document. docAttente keeps the chosen id, and lines whose
        /// article cannot be found are skipped without a message.
        /// </summary>
        private void RecupereDocAttente()
        {
            try
            {
                // The warning only appears with more than one row, so a grid holding a single row
                // is replaced without asking.
                if (vente_ultraGrid.Rows.Count > 1)
                {
                    if (MessageBox.Show(
                        "Les lignes de la facture ou bl courant vont être supprimées pour charger les nouvelles si vous sélectionner un document à charger",
                        "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                using (Form_liste_bl_fac_attente form_liste_blFacAttente = new Form_liste_bl_fac_attente())
                {
                    if (form_liste_blFacAttente.ShowDialog() == DialogResult.OK)
                    {
                        docAttente = form_liste_blFacAttente.IdSel;
                        // The supplier is copied only when none is selected and the document has
                        // one (bfa_fournisseur > 0); an existing choice is kept.
                        if (fourn_comboBox.SelectedItem == null && form_liste_blFacAttente.bfa_fournisseur > 0)
                        {
                            fourn_comboBox.SelectedValue = form_liste_blFacAttente.bfa_fournisseur;
                            fourn_comboBox.SelectedItem = form_liste_blFacAttente.bfa_fournisseur;
                        }

                        // Reference and date are taken from the document together, and only when
                        // the reference box is blank, so in that case a date already entered is
                        // overwritten.
                        if (ref_ultraTextEditor.Text.Trim().Length == 0)
                        {
                            ref_ultraTextEditor.Text = form_liste_blFacAttente.bfa_ref_fac.Trim();
                            date_ultraDateTimeEditor1.DateTime = form_liste_blFacAttente.bfa_date.Date;
                        }

                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());
                        // Lines are read in ebfa_ligne order, so the grid follows the stored
                        // order. The @id parameter added here stays on the command and is used
                        // again by both deletes at the end.
                        bd.Cmd.CommandText =
                            "select  * from elem_bl_fac_attente where  ebfa_blfac=@id  order by  ebfa_ligne";
                        bd.AjouterParam("@id", docAttente);
                        DataTable dt_articles_bl_fac = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_articles_bl_fac);
                        // If the document has no lines, the grid stays as it was and nothing more
                        // happens.
                        if (dt_articles_bl_fac.Rows.Count > 0)
                        {
                            bd.Cmd.CommandText = "select * from tva";
                            DataTable dt_taxes = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_taxes);
                            conf_suppr = false;
                            while (vente_ultraGrid.Rows.Count > 0)
                                vente_ultraGrid.Rows[0].Delete(false);
                            conf_suppr = true;
                            int ligne = 0;
                            init = true;
                            foreach (DataRow dt_row in dt_articles_bl_fac.Rows)
                            {
                                string ref0 = dt_row["ebfa_ref"].ToString().Trim();
                                // A blank ebfa_art gives 0, which sends the line to the reference
                                // lookup below. A non-numeric value throws and ends the whole load
                                // in the outer catch.
                                int art_id = 0;
                                if (dt_row["ebfa_art"].ToString().Trim().Length > 0)
                                    art_id = Convert.ToInt32(dt_row["ebfa_art"]);
                                if (art_id == 0)
                                {
                                    bd.Cmd.CommandText = "select  * from ref_article where ra_ref=@ref";
                                    bd.AjouterParam("@ref", ref0);
                                    DataTable dtb = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dtb);
                                    // When several ref_article rows share the reference, the first
                                    // one returned is used.
                                    if (dtb.Rows.Count > 0)
                                        art_id = Convert.ToInt32(dtb.Rows[0]["ra_art"]);
                                }

                                // When neither the stored id nor the reference gives an article,
                                // the line is skipped and the local ligne counter is not
                                // incremented.
                                if (art_id > 0)
                                {
                                    ligne++;
                                    ClassArticle c = new ClassArticle(art_id, _calc_stock, bd);
                                    string typeArt = c.art_type;
                                    // A pack must contain exactly one element; its article and
                                    // multiplier drive the line: for 2 packs of 6 at 1.50, Qté is
                                    // 12 and the excl.-VAT amount 18.00. Any other count stops
                                    // the load there, with the rows added so far in the grid and
                                    // their totals.
                                    if (typeArt == "P")
                                    {
                                        // c'est un pack donc on va prendre le premier article de ce pack pour le calcule
                                        if (typeArt == "P")
                                        {
                                            // The elem_lot rows whose el_lot equals the pack's id
                                            // are its components, and el_qte gives how many units
                                            // of el_art one pack holds.
                                            bd.Cmd.CommandText = "select * from elem_lot where el_lot=@lot";
                                            bd.AjouterParam("@lot", c.art_id);
                                            DataTable dt_pack_art = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_pack_art);
                                            if (dt_pack_art.Rows.Count == 1)
                                            {
                                                int id_art = Convert.ToInt32(dt_pack_art.Rows[0]["el_art"]);
                                                // The component article is stored in the form-level
                                                // art field and is built with
                                                // calc_stock_ultraCheckEditor1.Checked instead of
                                                // _calc_stock.
                                                art = new ClassArticle(id_art, 0, calc_stock_ultraCheckEditor1.Checked,
                                                    bd);
                                                decimal mult = Convert.ToDecimal(dt_pack_art.Rows[0]["el_qte"]);
                                                // The mult and QtéFac columns are unhidden once a
                                                // pack line appears, and this method does not hide
                                                // them again.
                                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden =
                                                    false;
                                                vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden =
                                                    false;
                                                decimal qft =
                                                    Convert.ToDecimal(dt_row["ebfa_qte"]);
                                                // Amounts use the component's excl.-VAT price, not
                                                // the pack's. TTC follows the same NP rule as the
                                                // other lines, with the rate looked up from the
                                                // pack's VAT id. For 2 packs of 6 at 1.50 with 20%:
                                                // 18.00 HT and 21.60 TTC.
                                                decimal ht_tot = (qft * mult * art.art_puaht);
                                                decimal ttc = ht_tot;
                                                if (
                                                    !dt_taxes.Select("tva_id=" + c.art_tva)[0]["tva_libelle"]
                                                        .ToString().ToUpper().Contains("NP"))
                                                    ttc = Math.Round(
                                                        ht_tot *
                                                        (1 + Convert.ToDecimal(
                                                             dt_taxes.Select("tva_id=" + c.art_tva)[0][
                                                                 "tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                                UltraGridRow row =
                                                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                                if (Class_params._stock_affich_saisie_fac > 0 &&
                                                    art.tab_qte_stock.Rows.Count > 0)
                                                    if (art.tab_qte_stock.Select("sa_stock=" +
                                                                                 Class_params
                                                                                     ._stock_affich_saisie_fac)
                                                            .Length !=
                                                        0)
                                                        row.Cells["Stock"].Value =
                                                            art.tab_qte_stock.Select("sa_stock=" +
                                                                                     Class_params
                                                                                         ._stock_affich_saisie_fac)[0
                                                                                ]["sa_qte"];

                                                //taxe
                                                if (art._taxe_soda > 0 && _taxe_exo)
                                                {
                                                    row.Cells["ea_ecotaxe"].Value = art._taxe_soda;
                                                    row.Cells["PU"].Value = (art.art_puaht - art._taxe_soda);
                                                    row.Cells["taxe_u"].Value = art._taxe_soda;
                                                }

                                                row.Cells["mult"].Value = mult;
                                                // QtéFac is editable on this row and holds the pack
                                                // count, while Qté holds pack count × mult.
                                                row.Cells["QtéFac"].Activation = Activation.AllowEdit;
                                                row.Cells["ligne"].Value =
                                                    vente_ultraGrid.Rows.Count;
                                                row.Cells["Référence"].Value =
                                                    dt_row["ebfa_ref"].ToString().Trim();
                                                row.Cells["art_id"].Value = art.art_id;
                                                row.Cells["Libelle"].Value = c.libelle_complet;
                                                row.Cells["PU"].Value = art.art_puaht;
                                                row.Cells["TVA"].Value = art.art_tva;
                                                row.Cells["Stock"].Value = art._art_stk_tot;
                                                row.Cells["QtéFac"].Value = qft;
                                                row.Cells["Qté"].Value = (qft * mult);
                                                row.Cells["Mt. HT"].Value = ht_tot;
                                                row.Cells["Mt. TTC"].Value = ttc;
                                            }
                                            else
                                            {
                                                // The early return still resets init and runs
                                                // CalculTotaux, as at the normal end of the load.
                                                MessageBox.Show("Problème avec ce pack ! Voir fiche article");
                                                init = false;
                                                CalculTotaux(true);
                                                return;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Non-pack lines use the stored quantity and the article's
                                        // catalogue price: 3 at 2.50 gives 7.50 HT, and 9.00 TTC
                                        // at 20%.
                                        decimal qte = Convert.ToDecimal(dt_row["ebfa_qte"]);
                                        decimal price = qte * c.art_puaht;
                                        decimal price_ttc = price;
                                        if (
                                            !dt_taxes.Select("tva_id=" + c.art_tva)[0]["tva_libelle"].ToString()
                                                .ToUpper()
                                                .Contains("NP"))
                                            price_ttc = Math.Round(price * (1 + Convert.ToDecimal(
                                                                               dt_taxes.Select("tva_id=" +
                                                                                               c.art_tva)[0][
                                                                                           "tva_taux"]) /
                                                                           100), 2, MidpointRounding.AwayFromZero);
                                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                        row.Cells["ligne"].Value =
                                            vente_ultraGrid.Rows.Count;
                                        // The Référence cell keeps the reference written on the
                                        // pending line, not the article's own ref0.
                                        row.Cells["Référence"].Value = dt_row["ebfa_ref"].ToString().Trim();
                                        row.Cells["art_id"].Value = c.art_id;
                                        row.Cells["Libelle"].Value = c.libelle_complet;
                                        row.Cells["PU"].Value = c.art_puaht;
                                        row.Cells["TVA"].Value = c.art_tva;
                                        row.Cells["Qté"].Value = qte;
                                        row.Cells["Mt. HT"].Value = price;
                                        row.Cells["Mt. TTC"].Value = price_ttc;
                                    }
                                }
                            }

                            init = false;
                            CalculTotaux(true);
                            // The pending document is deleted only if the user agrees; the grid
                            // content stays the same either way.
                            if (MessageBox.Show("Importation terminée ! \nVoulez vous supprimer le document en attente ? ", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                try
                                {
                                    // Both deletes run in one transaction on an explicitly opened
                                    // connection, lines before header, and are committed together.
                                    bd.Cmd.Connection.Open();
                                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                    bd.Cmd.Transaction = bd.Trans;
                                    // ChargerUtilCour runs on the same command and transaction,
                                    // before the deletes.
                                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                                    bd.Cmd.CommandText = "delete from  elem_bl_fac_attente where ebfa_blfac=@id";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = "delete from bl_fac_attente where bfa_id=@id";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Trans.Commit();
                                    bd.Cmd.Connection.Close();
                                }
                                catch (System.Data.Common.DbException ex)
                                {
                                    // A database error rolls back the transaction, so neither
                                    // table is left partly deleted.
                                    if (bd.Trans != null)
                                        bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
                                }
                                catch (Exception ex)
                                {
                                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " +
                                                                      Program.maj.ToString());
                                }
                                finally
                                {
                                    // finally closes the connection on every path, including after
                                    // a catch block has already closed it.
                                    bd.Cmd.Connection.Close();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + @" " + Program.maj);
            }
        }

        #region cipher

        /// <summary>
        /// Programme de récupération des fichiers importés depuis le terminal d'inventaire cipher
        /// </summary>
        private void RetourDonnées()
        {
            // Starts Data_Read.exe from rep_cipher and returns at once without waiting for it. The
            // user then runs the upload from the terminal, following the steps in the message box.
            try
            {
                // The static _port_com and _baud_rate are read after Charger_infos_config(false)
                // has run.
                Form_param_cipher.Charger_infos_config(false);
                comport = Form_param_cipher._port_com.ToString();
                baudrate = Form_param_cipher._baud_rate.ToString();
                // The name uses today's date in the current culture's short format, with '/'
                // replaced by '_'. nom_fichier_retour is a form field, so TraitementDonnees finds
                // the file only after this method has set it in the same form instance.
                nom_fichier_retour = "cipherfac" + DateTime.Today.ToShortDateString().Replace("/", "_") + ".txt";

                // The arguments are passed as one comma-separated string, in the order of the
                // example below.
                string param = nom_fichier_retour + @",2," + comport + @"," + baudrate + @",1,1,1,0,0,0,2,2";
                //Exemple : Data_read.exe %1 2 SERIAL1 9600 1 1 1 0 0 0 2 2
                /*
                 * %1 : Data file name. (IMPORT : DataFile, EXPORT : InvLog file)
                 * 2 : Protocol Type. (0 : TCP/IP H/F 유, 1 : TCP/IP H/F 무, 2 : SERIAL H/F 유)
                 */
                Process.Start(
                    rep_cipher + @"Data_Read.exe",
                    param);
                MessageBox.Show("Une fois que le message WAIT CONNECTING apparait ( cliquez sur l'icone du terminal qui apparait dans la barre des taches) ...\n" +
                                "Sur le Terminal d'inventaire   \"2.Transférer (UPLOAD)\"\n" +
                                "-Puis bouton bleu pour valider 'Data File'\n" +
                                "Une fois le transfert terminé avec succès \n" +
                                "Appuyer sur 1. sur le terminal( Delete all data)\n" +
                                "Puis valider encore en appuyant sur 1.Yes , \n" +
                                "Enfin sur 'ESC' pour revenir au menu principal");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant +
                                                  @" v." +
                                                  Program.maj);
            }
        }

        /// <summary>
        /// Reads the terminal's return file twice. The first pass collects references missing from
        /// ref_article with their summed quantities, and the second fills the grid only if none are
        /// missing. Each line is expected to hold a reference, a comma and a quantity.
        /// </summary>
        private void TraitementDonnees()
        {
            StreamReader sr = null;
            try
            {
                // Backslashes in rep_cipher plus the file name are replaced by the platform's
                // separator before the existence check and before each open.
                if (File.Exists((rep_cipher + nom_fichier_retour).Replace('\\', Path.DirectorySeparatorChar)))
                {
                    sr = new StreamReader((rep_cipher + nom_fichier_retour).Replace('\\', Path.DirectorySeparatorChar));
                    Hashtable manquant = new Hashtable();
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.Cmd.CommandText = "select * from ref_article";
                    DataTable dt_ref = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_ref);
                    while (!sr.EndOfStream)
                    {
                        string ligne = sr.ReadLine();
                        // A line without a comma gives -1 here, so Substring throws and the import
                        // stops in the catch block.
                        int ind = ligne.IndexOf(',');
                        string ref0 = ligne.Substring(0, ind);
                        decimal qte = Convert.ToDecimal(ligne.Substring(ind + 1, ligne.Length - ind - 1));
                        // For a 13-character code starting with 2, the code's quantity replaces
                        // the one after the comma, and the reference becomes its first seven
                        // characters followed by 999999. For example, 2000000005629 becomes
                        // 2000000999999 with a quantity of 0.562.
                        if (ref0.Length <= 30 && ref0.Length == 13 && ref0.StartsWith("2"))
                        {
                            // exemple: 2000000005629 : code commençant par 2, les 7 premiers chiffres donnent la ref
                            // et les 5 suivants la qté en millièmes, ici 00562 donc 0,562
                            qte = Math.Round(
                                Convert.ToDecimal(ref0.Substring(7, 5)) / 1000,
                                3, MidpointRounding.AwayFromZero);
                            ref0 = ref0.Substring(0, 7) + "999999";
                        }
                        // Each missing reference is recorded once with its quantities summed: two
                        // lines for the same unknown reference with 2 and 3 give one entry of 5.
                        if (dt_ref.Select("ra_ref='" + ref0.Replace("'", "''") + "'").Length == 0)
                        {
                            if (!manquant.ContainsKey(ref0))
                                manquant.Add(ref0, qte);
                            else
                                manquant[ref0] = Convert.ToDecimal(manquant[ref0]) + qte;
                        }
                    }

                    // The grid is left untouched. The missing references appear in a non-modal
                    // Form_liste_ref_non_stock window, and the processing must be run again once
                    // they exist.
                    if (manquant.Count > 0)
                    {
                        MessageBox.Show(
                            "Des références saisies n'apparaissent pas dans la base de données , vous devez d'abord les renseigner avant de pouvoir traiter le fichier\nUne fois qu'elles sont crées veuillez relancer le traitement des données");
                        scanpal.Form_liste_ref_non_stock f = new scanpal.Form_liste_ref_non_stock(manquant);
                        if (!f.IsDisposed)
                        {
                            f.Show();
                            f.Activate();
                        }

                        return;
                    }

                    // The grid is emptied only after the first pass has found every reference.
                    conf_suppr = false;
                    while (vente_ultraGrid.Rows.Count > 0)
                        vente_ultraGrid.Rows[0].Delete(false);
                    conf_suppr = true;
                    sr.Close();
                    sr = new StreamReader((rep_cipher + nom_fichier_retour).Replace('\\', Path.DirectorySeparatorChar));
                    init = true;
                    while (!sr.EndOfStream)
                    {
                        string ligne = sr.ReadLine();
                        int ind = ligne.IndexOf(',');
                        string ref0 = ligne.Substring(0, ind);
                        decimal qte = Convert.ToDecimal(ligne.Substring(ind + 1, ligne.Length - ind - 1));
                        // This test gives the same result as the first pass's rule, so every
                        // reference looked up below was found there.
                        if (ref0.Length == 13 && ref0.StartsWith("2"))
                        {
                            qte = Math.Round(
                                Convert.ToDecimal(ref0.Substring(7, 5)) / 1000,
                                3, MidpointRounding.AwayFromZero);
                            ref0 = ref0.Substring(0, 7) + "999999";
                        }
                        // Select(...)[0] relies on the first pass having found every reference.
                        ClassArticle c = new ClassArticle(
                            Convert.ToInt32(dt_ref.Select("ra_ref='" + ref0.Replace("'", "''") + "'")[0]["ra_art"]), _calc_stock,
                            bd);
                        // Of the amounts, only Mt. HT is filled on these rows, as quantity ×
                        // catalogue price rounded to five decimals: 0.562 × 12.40 = 6.96880.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value =
                            vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value =
                            c.ref0;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value =
                            c.art_id;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value =
                            c.libelle_complet;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"]
                            .Value =
                            c.art_puaht;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value =
                            c.art_tva;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value =
                            Math.Round(qte * c.art_puaht, 5, MidpointRounding.AwayFromZero);
                    }

                    // Unlike the other two imports, this one ends without calling CalculTotaux.
                    init = false;
                    MessageBox.Show("Importation terminée !");
                }
                else
                {
                    MessageBox.Show("Fichier non trouvé !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant +
                                                  @" v." +
                                                  Program.maj);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        #endregion cipher

        /// <summary>
        /// Reads the discount percentage into _taux_remise, the rate that CalculRemise applies.
        /// </summary>
        private void Remiser()
        {
            try
            {
                // An empty or DBNull value leaves both the stored rate and the prix_vente column
                // as they were.
                if (pourc_remise_ultraMaskedEdit1.Value != null
                    && pourc_remise_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    _taux_remise = Convert.ToDecimal(pourc_remise_ultraMaskedEdit1.Value);
                    // A rate above 0 shows the prix_vente column; 0 or a negative value hides it.
                    if (_taux_remise > 0)
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["prix_vente"].Hidden = false;
                    else
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["prix_vente"].Hidden = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant
                                                  + @" v." +
                                                  Program.maj);
            }
        }

        /// <summary>
        /// Sets Mt. HT of grid row ligne, a zero-based index into Rows, to its prix_vente reduced
        /// by _taux_remise percent.
        /// </summary>
        private void CalculRemise(int ligne)
        {
            try
            {
                // Nothing happens while the rate is 0 or less. Without a choice in
                // remise_comboBox1, the user is asked to pick one and no amount changes.
                if (_taux_remise > 0)
                    if (remise_comboBox1.SelectedItem != null)
                    {
                        // An empty prix_vente cell would fail conversion and go to the catch
                        // block.
                        decimal prix_vente = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["prix_vente"].Value);
                        // Index 1 treats prix_vente as including VAT and removes it using the
                        // row's tva_taux from gestion_comm1.TVA; any other index uses the price as
                        // entered. For example, 120 at 20% becomes 120 / 1.20 = 100.00.
                        if (remise_comboBox1.SelectedIndex == 1)
                            prix_vente = Math.Round(Convert.ToDecimal(prix_vente) /
                                                    (1 +
                                                     Convert.ToDecimal(
                                                         gestion_comm1.TVA.Select("tva_id=" +
                                                                                  vente_ultraGrid.Rows[ligne].Cells[
                                                                                      "TVA"].Value.ToString())[0][
                                                             "tva_taux"]) / 100), 2,
                                                MidpointRounding.AwayFromZero);
                        // With a 10% rate, 100.00 becomes (100 - 10) × 100.00 / 100 = 90.00,
                        // rounded to two decimals with halves away from zero.
                        decimal prix = Math.Round((100 - _taux_remise) * prix_vente / 100, 2,
                            MidpointRounding.AwayFromZero);
                        vente_ultraGrid.Rows[ligne].Cells["Mt. HT"].Value = prix;
                    }
                    else
                    {
                        // The focus moves to the combo box so the user can choose HT or TTC before
                        // the discount is recalculated.
                        MessageBox.Show(@"Vous devez spécifier si le prix de vente est HT OU TTC !");
                        remise_comboBox1.Focus();
                    }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant
                                                  + @" v." +
                                                  Program.maj);
            }
        }

    }
}
