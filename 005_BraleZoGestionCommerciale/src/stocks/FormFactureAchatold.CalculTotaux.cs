/*
 * Holds the helpers of a purchase-invoice form that fill, total and save the rows of
 * vente_ultraGrid. Rows can be typed in, read from an Excel sheet, rebuilt from a barcode
 * terminal's data file, or copied from a purchase order. CalculTotaux then sums them into the HT,
 * TTC and VAT labels. RetourDonnées launches the terminal transfer and sets nom_fichier_retour,
 * which TraitementDonnees reads afterwards. Each method catches its own exceptions and hands them
 * to ClassErreur.Erreur, so callers never see a failure.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.inventaire.cipher;
using BraleZo.GestionCommerciale.stocks.scanpal;
using BraleZo.GestionCommerciale.stocks.stock;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : Form
    {
        /// <summary>
        /// Enregistrer runs only when both checks return true; because of &amp;&amp;
        /// short-circuiting, VerifierQtes is not even called when VerifierMontants fails.
        /// </summary>
        private void FinVente()
        {

            try
            {

                if (VerifierMontants() && VerifierQtes())
                {
                    //Methode d'enregistrement
                    Enregistrer();


                }

            }
            catch (Exception ex)
            {

                // The exception is reported, not rethrown, so the caller cannot tell whether the
                // save happened.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);


            }
        }

        #region AUTRES FONCTIONS
        /// <summary>
        /// Deletes the document only when the delete button is visible and the user answers Yes;
        /// visibility is tested first, so no prompt appears when the button is hidden.
        /// </summary>
        private void Supprimer()
        {
            try
            {

                if (suppr_toolStripButton1.Visible && MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce document ?", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The invoice object is built on the current bon and doc_id, so it is exactly
                    // the loaded document that gets deleted.
                    Class_facture_achat c_facture_achat = new Class_facture_achat(bon, "") { id = doc_id };
                    c_facture_achat.Supprimer();
                    // doc_id goes back to 0 before Raz, so the form no longer refers to the
                    // deleted document.
                    doc_id = 0;
                    Raz();
              
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }

        /// <summary>
        /// Builds the property text of the active row from the article type. Type "C" leaves it
        /// empty. Type "V" loads the article's size and colour rows through ChercherRefVet and also
        /// leaves it empty. Any other type gets capacity plus unit when the capacity is non-zero:
        /// capacity 75 with unit "cl" gives "75 cl".
        /// </summary>
        private void TraiterType()
        {
            try
            {
                if (debug)
                    MessageBox.Show("traiter type");
                String prop = "";
                // The type code is trimmed, so padded values such as "V " still match their case.
                switch (art.art_type.Trim())

                {
                    case "C": //Colis
                        break;
                    case "V": //Vetement
                        ChercherRefVet();

                        break;
                    default:
                        if (art.art_capacite != 0.0m)
                        {
                            prop += art.art_capacite.ToString() + " " + art.art_unite;
                        }
                        break;

                }

                // The text is written only when the active row is in band 0, so a child size or
                // colour row never receives it.
                if (vente_ultraGrid.ActiveRow.Band.Index == 0)
                {
                    vente_ultraGrid.ActiveRow.Cells["prop"].Value = prop;
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }

        }

        /// <summary>
        /// Walks the band 0 rows. Each row is renumbered from 1, its Mt. HT and ea_ecotaxe go into
        /// the HT total, and its Mt. TTC goes into the TTC total. Null or DBNull cells add nothing,
        /// so an empty grid shows zero everywhere.
        /// </summary>
        private void CalculTotaux()
        {
            try
            {
                if (debug)
                    MessageBox.Show("calcul totaux");
                // calcul totaux
                decimal _tot_ht = 0.0m;
                decimal _tot_ttc = 0.0m;
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Renumbering here keeps "ligne" equal to the row's position after inserts,
                    // moves and deletions, which is why the other methods call this one after
                    // changing rows.
                    row.Cells["ligne"].Value = row.Index + 1;
                  
                    if (row.Cells["Mt. HT"].Value != null && row.Cells["Mt. HT"].Value != DBNull.Value)
                    {
                        _tot_ht += Convert.ToDecimal(row.Cells["Mt. HT"].Value);
                    }

                    if (row.Cells["ea_ecotaxe"].Value != null && row.Cells["ea_ecotaxe"].Value != DBNull.Value)
                    {
                        // Ecotaxe counts toward HT, not TTC, so the VAT shown is TTC minus (HT
                        // plus ecotaxe): HT 100, ecotaxe 2 and TTC 120 give a VAT of 18.
                        _tot_ht += Convert.ToDecimal(row.Cells["ea_ecotaxe"].Value);
                    }


                    if (row.Cells["Mt. TTC"].Value != null && row.Cells["Mt. TTC"].Value != DBNull.Value)
                    {
                        // A zero TTC only raises a warning, once per such row on every
                        // recalculation; the row is still added and the totals are still
                        // displayed.
                        if (Convert.ToDecimal(row.Cells["Mt. TTC"].Value) == 0)
                        {
                            MessageBox.Show("Vous ne devez pas enregsitrer de montant = 0 ! ligne " + (row.Index + 1));
                        }

                        _tot_ttc += Convert.ToDecimal(row.Cells["Mt. TTC"].Value);
                    }
                }
                tot_ht_calc_ultraLabel.Text = _tot_ht.ToString("N", CultureInfo.CurrentCulture);

                tot_ttc_calc_ultraLabel.Text = _tot_ttc.ToString("N", CultureInfo.CurrentCulture);
                // VAT is computed from the formatted label texts parsed back in the current
                // culture, so it uses values already rounded by the "N" format: "1 200,50" minus
                // "1 000,00" gives "200,50".
                tot_tva_calc_ultraLabel.Text = (Convert.ToDecimal(tot_ttc_calc_ultraLabel.Text) - Convert.ToDecimal(tot_ht_calc_ultraLabel.Text)).ToString("N", CultureInfo.CurrentCulture);
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);

            }
        }

        /// <summary>
        /// Inserts an empty row right after the active row. AddNew appends the row at the end, and
        /// the loop then moves each row below the active one down by one. With 4 rows and the
        /// active row at index 1, the new row starts at index 4, rows 3 and 2 move down, and the
        /// new row ends at index 2.
        /// </summary>
        private void InsererLigne()
        {
            try
            {
                // Nothing happens when the grid is empty or the active row is the last one; in
                // that case a row is added at the end by the grid's normal means.
                if (vente_ultraGrid.Rows.Count > 0 && vente_ultraGrid.ActiveRow.Index<vente_ultraGrid.Rows.Count-1)
                {
                    // on ajoute la ligne
                    int ligne = vente_ultraGrid.ActiveRow.Index;

                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    for (int i = vente_ultraGrid.Rows.Count - 2; i > ligne; i--)
                    {
                        vente_ultraGrid.Rows.Move(vente_ultraGrid.Rows[i], i + 1);

                        // Each moved row gets its 1-based number at its new index, i + 2.
                        vente_ultraGrid.Rows[i + 1].Cells["ligne"].Value = i + 2;
                    }

                    vente_ultraGrid.Rows[ligne].Selected = false;
                       
                    vente_ultraGrid.Rows[ligne + 1].Cells["ligne"].Value = ligne + 2;

                    // CalculTotaux renumbers every row again, so the numbering is consistent even
                    // if a move above went wrong.
                    CalculTotaux();
                    vente_ultraGrid.Focus();
                    // Activating the new row's cell and entering edit mode lets the user type
                    // straight into the inserted row.
                    vente_ultraGrid.Rows[ligne+1].Cells["ligne"].Activate();
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
              
                    
                    
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        

        /// <summary>
        /// Loads every size and colour reference of the active row's article, sorted by colour id,
        /// then size order, then size id. Each one is added as a band 1 row. A final row labelled
        /// TOTAL is always appended, even when the query returns nothing.
        /// </summary>
        private void ChercherRefVet()
        {
            try
            {
                ClassBD connexion = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                connexion.Cmd.CommandText = "select ra_id,ra_ref,taille_libelle,coul_libelle from ref_article "
                    + " join prop_vetement on pv_art=ra_art and pv_ref=ra_id and ra_art=@art "
                    + " join taille on taille_id=pv_taille "
                    + " join couleur on pv_couleur=coul_id "
                    + " order by "
                    + " coul_id asc,taille_ordre asc ,taille_id asc ";
                // The article id is passed as the @art parameter, not concatenated into the SQL
                // text.
                Int32 code_art = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                connexion.AjouterParam("@art", code_art);

                connexion.DataAdapter.SelectCommand = connexion.Cmd;
                DataTable res = new DataTable();
                connexion.DataAdapter.Fill(res);
                foreach (DataRow rw in res.Rows)
                {
                    UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                    row.Cells["ra_id"].Value = rw["ra_id"];
                    row.Cells["ra_ref"].Value = rw["ra_ref"];
                    row.Cells["couleur"].Value = rw["coul_libelle"];
                    row.Cells["taille"].Value = rw["taille_libelle"];
                }
                // on ajout une ligne permettant d'afficher le total 
                UltraGridRow row2 = vente_ultraGrid.DisplayLayout.Bands[1].AddNew();
                row2.Cells["ra_ref"].Value = "TOTAL";
                // The TOTAL row is disabled so the user cannot edit it, and its Tag "total" lets
                // other code tell it apart from the size rows.
                row2.Activation = Activation.Disabled;
                row2.Tag = "total";

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }

        /// <summary>
        /// Offers to create a supplier when the combo text is non-empty and no supplier name starts
        /// with it. Quotes in the text are replaced by spaces so the DataTable filter expression
        /// stays well-formed.
        /// </summary>
        private void CreationFourn()
        {
            try
            {
                if (fourn_comboBox.Text.Trim() != "" && gestion_comm1.fournisseur.Select("pers_nom like '" + fourn_comboBox.Text.Trim().Replace("'", " ") + "%'").Length == 0)
                {
                    if (MessageBox.Show("Le fournisseur n'existe pas, souhaitez vous en créer un nouveau ?", "CREATION FOURNISSEUR", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_fiche_fournisseur f = new Form_fiche_fournisseur(false, true);

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The new id is read before Dispose, and the supplier table is
                            // refilled before selection, because the combo can only select an id
                            // that is present in its data source.
                            Int32 fourn_id = f._fourn_id;
                            f.Dispose();

                            fournisseurTableAdapter1.Fill(gestion_comm1.fournisseur);

                            fourn_comboBox.SelectedValue = fourn_id;

                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }


        /// <summary>
        /// Opens the chosen workbook through Excel interop, reads its first sheet and adds one band
        /// 0 row per data row. IMPORT is set as soon as a file is chosen. The finally block closes
        /// the workbook whether or not the import succeeds.
        /// </summary>
        private void RecupererExcel()
        {
            try
            {

                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    IMPORT = true;

                    file_excel = openFileDialog1.FileName;



                    app = new Microsoft.Office.Interop.Excel.ApplicationClass();

                    classeur = app.Workbooks.Open(file_excel,
                                          oMissing, oMissing, oMissing, oMissing, oMissing,
                                          oMissing, oMissing, oMissing, oMissing, oMissing,
                                          oMissing, oMissing, oMissing, oMissing);

                    feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[1];

                    // Sheet rows 2 to the last used row are read, and row 1 is taken as the header.
                    // Rows with no article id are skipped. Columns: 1
                    // article id, 3 label, 10 quantity, 11 unit price HT, 12 amount HT, 13 type,
                    // 15 VAT.
                    int der_ligne = feuille.UsedRange.Row + feuille.UsedRange.Rows.Count - 1;
                    for (int i = 2; i <= der_ligne; i++)
                    {
                        if (feuille.Cells[i, 1].Value2 == null)
                            continue;

                        // Conversions use the cell values as they are; a non-numeric quantity or
                        // price throws, stops the import and keeps the rows already added.
                        Int32 art_id = Convert.ToInt32(feuille.Cells[i, 1].Value2);
                        decimal qte = Convert.ToDecimal(feuille.Cells[i, 10].Value2);
                        decimal pu_ht = Convert.ToDecimal(feuille.Cells[i, 11].Value2);
                        decimal mt_ht = Convert.ToDecimal(feuille.Cells[i, 12].Value2);



                        String Libelle = feuille.Cells[i, 3].Value2.ToString();



                        decimal tva = Convert.ToDecimal(feuille.Cells[i, 15].Value2);


                        String type_p = feuille.Cells[i, 13].Value2.ToString().Substring(0, 1);


                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                        row.Cells["art_id"].Value = art_id;
                        // The reference id is taken from the first ref_article row of the article;
                        // an article with no reference throws and ends the import at that row.
                        row.Cells["ref_id"].Value = Class_params.data.gestion_comm1.ref_article.Select("ra_art=" + art_id)[0]["ra_id"];
                        row.Cells["Libelle"].Value = Libelle;
                        row.Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value)[0]["art_tva"];
                        row.Cells["PU"].Value = pu_ht;
                        row.Cells["Qté"].Value = qte;
                        row.Cells["mt. HT"].Value = mt_ht;
                        row.Cells["Stock"].Value = 1;
                        row.Cells["ligne"].Value = i - 1;

                    }


                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 585);
            }
            finally
            {
                if (classeur != null)
                {
                    // Closes without saving (false), releases the COM reference and clears the
                    // field, so the next import opens a fresh workbook.
                    classeur.Close(false, this.file_excel, null);
                    Marshal.ReleaseComObject(classeur);
                    classeur = null;

                }
            }
        }


        /// <summary>
        /// Reads the terminal's COM port and baud rate and builds a return-file name from today's
        /// date. It then starts Data_Read.exe from rep_cipher with an argument string whose first
        /// three fields are that file name, 2, and the port and baud rate. Process.Start does not
        /// wait, so the instructions appear while the transfer program runs.
        /// </summary>
        private void RetourDonnées()
        {
            try
            {
                Form_param_cipher.Charger_infos_config(false);
                comport = Form_param_cipher._port_com.ToString();
                baudrate = Form_param_cipher._baud_rate.ToString();

                // Slashes in the culture's short date are replaced with underscores so the date
                // can be part of a file name; TraitementDonnees looks for this same name.
                nom_fichier_retour = "cipherfac" + System.DateTime.Today.ToShortDateString().Replace("/", "_") + ".txt";
                String param = nom_fichier_retour + ",2," + comport + "," + baudrate + ",1,1,1,0,0,0,2,2";

                System.Diagnostics.Process.Start(rep_cipher + "Data_Read.exe", param);
                MessageBox.Show("Une fois que le message WAIT CONNECTING apparait ( cliquez sur l'icone du terminal qui apparait dans la barre des taches) ..." +
                "\n" + "Sur le Terminal d'inventaire   \"2.Transférer (UPLOAD)\"" +
                "\n" + "-Puis bouton bleu pour valider 'Data File'" +
                "\n" + "Une fois le transfert terminé avec succès " +
                "\n" + "Appuyer sur 1. sur le terminal( Delete all data)" +
                "\n" + "Puis valider encore en appuyant sur 1.Yes , " +
                "\n" + "Enfin sur 'ESC' pour revenir au menu principal");



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + 585);
            }
        }



        /// <summary>
        /// Reads "barcode,quantity" lines from the return file in two passes. The first pass only
        /// checks every barcode against ref_article and stops before touching the grid if any is
        /// unknown. The second pass clears the grid and rebuilds one row per line.
        /// </summary>
        private void TraitementDonnees()
        {
            StreamReader reader = null;
            try
            {
                if (File.Exists(rep_cipher + nom_fichier_retour))
                {
                    #region Import non traitement exception
                    reader = new StreamReader(rep_cipher + nom_fichier_retour);

                    Hashtable _list_exist = new Hashtable();
                    Hashtable _list_no_exist = new Hashtable();
                    ClassBD connexion = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    //Chargement préalable de la table des références article 
                    connexion.Cmd.CommandText = "select * from ref_article";
                    DataTable res = new DataTable();
                    connexion.DataAdapter.SelectCommand = connexion.Cmd;
                    connexion.DataAdapter.Fill(res);
                    while (!reader.EndOfStream)
                    {
                        String ligne = reader.ReadLine();

                        // The line is split at its first comma; a line without one makes Substring
                        // throw, which ends the import.
                        Int32 pos_virgule = ligne.IndexOf(",");
                        String code_barre = ligne.Substring(0, pos_virgule);
                        decimal qte = Convert.ToDecimal(ligne.Substring(pos_virgule + 1, ligne.Length - pos_virgule - 1));
                        //Reconverti les codes barres de l'ancien format (quantité incluse dans le code)
                        if (code_barre.Length <= 30 && code_barre.Length == 13 && code_barre.StartsWith("2"))
                        {
                            // A 13-character code starting with "2" carries its quantity:
                            // "2123456012345" gives 01234 / 1000 = 1.234 and becomes the code
                            // "2123456999999".
                            qte = Math.Round((Convert.ToDecimal(code_barre.Substring(7, 5)) / 1000), 3, MidpointRounding.AwayFromZero);
                            code_barre = code_barre.Substring(0, 7) + "999999";
                        }



                        // Single quotes are doubled so the barcode can be used as a literal in the
                        // DataTable filter.
                        if (res.Select("ra_ref='" + code_barre.Replace("'", "''") + "'").Length == 0)
                        {
                            // Repeated unknown codes are merged by summing their quantities, so a
                            // code read with 2 and then 3 is listed once with 5.
                            if (!_list_no_exist.ContainsKey(code_barre))
                                _list_no_exist.Add(code_barre, qte);
                            else
                                _list_no_exist[code_barre] = Convert.ToDecimal(_list_no_exist[code_barre]) + qte;


                        }

                    }

                    if (_list_no_exist.Count > 0)
                    {
                        MessageBox.Show("Des références saisies n'apparaissent pas dans la base de données , vous devez d'abord les renseigner avant de pouvoir traiter le fichier" +
                            "\n" + "Une fois qu'elles sont crées veuillez relancer le traitement des données");
                        Form_liste_ref_non_stock _list_ref = new Form_liste_ref_non_stock(_list_no_exist);
                        if (!_list_ref.IsDisposed)
                        {
                            _list_ref.Show();
                            _list_ref.Activate();
                        }
                        // Returning here leaves the grid untouched; the finally block still closes
                        // the reader.
                        return;
                    }

                    conf_suppr = false;
                    // Row 0 is deleted until none remain, since each deletion shifts the other
                    // rows up.
                    while (vente_ultraGrid.Rows.Count > 0)
                    {

                        vente_ultraGrid.Rows[0].Delete(false);

                    }
                    conf_suppr = true;

                    reader.Close();
                    // The reader is reopened because the first pass consumed the stream; reading
                    // has to start again from the first line.
                    reader = new StreamReader(rep_cipher + nom_fichier_retour);

                    init = true;
                    while (!reader.EndOfStream)
                    {
                        String ligne = reader.ReadLine();

                        Int32 pos_virgule = ligne.IndexOf(",");
                        String code_barre = ligne.Substring(0, pos_virgule);
                        decimal qte = Convert.ToDecimal(ligne.Substring(pos_virgule + 1, ligne.Length - pos_virgule - 1));
                        if (code_barre.Length <= 30 && code_barre.Length == 13 && code_barre.StartsWith("2"))
                        {
                            qte = Math.Round((Convert.ToDecimal(code_barre.Substring(7, 5)) / 1000), 3, MidpointRounding.AwayFromZero);
                            code_barre = code_barre.Substring(0, 7) + "999999";
                        }

                        // This lookup cannot come back empty, because the first pass returned
                        // early for any unknown code; the first matching reference supplies the
                        // article id.
                        ClassArticle article = new ClassArticle(Convert.ToInt32(res.Select("ra_ref='" + code_barre.Replace("'", "''") + "'")[0]["ra_art"]), _calc_stock, connexion);



                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        // Each row is numbered with the new row count, so lines follow file order
                        // from 1; repeated barcodes give separate rows here rather than merged
                        // ones.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Value = article.ref0;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = article.art_id;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = article.art_libelle;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = article.art_puaht;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = article.art_tva; //Pour recharger la TVA à partir de l'info de l'article saisi
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = qte;

                        // The HT amount is rounded to 5 decimals: 1.234 × 2.50 gives 3.085.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round((qte * article.art_puaht), 5, MidpointRounding.AwayFromZero);
                    }
                    init = false;
                    MessageBox.Show("Importation terminée !");
                    #endregion
                }
                else
                {
                    MessageBox.Show("Fichier non trouvé !");
                }

            }
            catch (System.Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " v." + 585);

            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        /// <summary>
        /// Remise
        /// </summary>
        private void Remiser()
        {
            // When the discount field is empty, _taux_remise and the column's visibility keep
            // their previous values.
            try
            {
               
                if (pourc_remise_ultraMaskedEdit1.Value != null && pourc_remise_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    _taux_remise = Convert.ToDecimal(pourc_remise_ultraMaskedEdit1.Value);


                    // The prix_vente column is shown only for a positive rate; zero or a negative
                    // rate hides it.
                    if (_taux_remise > 0.0m)
                    {
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["prix_vente"].Hidden = false;
                    }
                    else
                        this.vente_ultraGrid.DisplayLayout.Bands[0].Columns["prix_vente"].Hidden = true;
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + 585);

            }

        }

        /// <summary>
        /// Sets Mt. HT of the given row from its prix_vente with the discount applied. Nothing
        /// happens when _taux_remise is 0 or less, so an earlier Mt. HT stays.
        /// </summary>
        private void CalculRemise(Int32 ligne)
        {
            try
            {
                if (_taux_remise > 0.0m)
                {//forcer la seléction de la combo
                    if (remise_comboBox1.SelectedItem != null)
                    {
                        decimal pv_remise = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["prix_vente"].Value);

                        // Index 1 treats the price as TTC and removes that row's VAT rate before
                        // the discount, to 2 decimals: 120 at 20 % becomes 100.
                        if (remise_comboBox1.SelectedIndex == 1)
                        {
                            pv_remise = Math.Round(Convert.ToDecimal(pv_remise) / (1.0m + (Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["TVA"].Value)[0]["tva_taux"]) / 100)), 2, MidpointRounding.AwayFromZero);
                        }

                        // The discount is applied to the HT price and rounded away from zero: 100
                        // with 10 % gives 90.00, and 50 with 15 % gives 42.50.
                        decimal mt_ht = Math.Round((100 - _taux_remise) * pv_remise / 100, 2, MidpointRounding.AwayFromZero);
                        vente_ultraGrid.Rows[ligne].Cells["Mt. HT"].Value = mt_ht;
                    }
                    else
                    {
                        // With no HT/TTC choice, the row is left unchanged and focus moves to the
                        // combo so the user picks one.
                        MessageBox.Show("Vous devez spécifier si le prix de vente est HT OU TTC !");
                        remise_comboBox1.Focus();
                    }
                }





            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + 585);

            }
        }

        /// <summary>
        /// Lets the user pick a purchase order, filtered by the selected supplier when there is
        /// one. It appends each of the order's lines to the grid, then one blank row. If the user
        /// agrees, it marks the order as received on the form's date.
        /// </summary>
        private void BonCommande()
        {
            try
            {

                Form_liste_bon_commande f = new Form_liste_bon_commande();
                if (fourn_comboBox.SelectedItem != null)
                {
                    f = new Form_liste_bon_commande(Convert.ToInt32(fourn_comboBox.SelectedValue));
                }
                else
                {
                    f = new Form_liste_bon_commande();
                }

                if (f.ShowDialog() == DialogResult.OK)
                {
                    _bon_commande = f._cp_id;

                    ClassBD connexion = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    // @cp_id is added to the same command that the later update reuses, and that
                    // update relies on the parameter still being there.
                    connexion.AjouterParam("@cp_id", _bon_commande);
                    connexion.Cmd.CommandText = "select * from elem_commande where ec_commande=@cp_id";
                    DataTable res = new DataTable();
                    connexion.DataAdapter.SelectCommand = connexion.Cmd;
                    connexion.DataAdapter.Fill(res);
                    foreach (DataRow row in res.Rows)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = row["ec_art"];
                        // Label, price and VAT come from the cached article table; an order line
                        // whose article is missing there throws and stops the loop.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ec_art"])[0]["art_libelle"].ToString();



                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ec_art"])[0]["art_puaht"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + row["ec_art"])[0]["art_tva"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(row["ec_qte"].ToString());

                        // The HT amount is quantity times price, rounded to 2 decimals away from
                        // zero: 3 × 1.255 = 3.765 gives 3.77.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal( row["ec_qte"].ToString()) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + row["ec_art"])[0]["art_puaht"])  ,2,MidpointRounding.AwayFromZero);



                    }
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                    /* et on dl'efface du tableau des bons de commande */
                    if (MessageBox.Show("Voulez vous sortir ce bon de commande n° " + _bon_commande.ToString() + " de la liste ? ", "CONFIRMATION SORTIE BON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // The connection is opened and the transaction is attached to the
                            // command before anything runs, so the user load and the update commit
                            // or roll back together.
                            connexion.Cmd.Connection.Open();
                            connexion.Trans = connexion.Cmd.Connection.BeginTransaction();
                            connexion.Cmd.Transaction = connexion.Trans;
                            ClassBD.ChargerUtilCour(connexion, Class_user._id);    // Chargement de l'utilisateur en cours sur l'instance connexion 
                            connexion.Cmd.CommandText = "update commande_produit set cp_date_recu=@date where cp_id=@cp_id";
                            connexion.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                            connexion.Cmd.ExecuteNonQuery();
                            connexion.Trans.Commit();
                            connexion.Cmd.Connection.Close();
                        }
                        catch (DbException exc)
                        {
                            // Rollback happens only for database errors, and only if a transaction
                            // exists; the finally block closes the connection in every case.
                            if (connexion.Trans != null)
                                connexion.Trans.Rollback();
                            connexion.Cmd.Connection.Close();
                            ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + 585);
                        }
                        catch (System.Exception exc)
                        {
                            ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " v." + 585);
                        }
                        finally
                        {
                            connexion.Cmd.Connection.Close();
                        }
                    }

                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + 585);

            }
        }

        #endregion
    }
}
