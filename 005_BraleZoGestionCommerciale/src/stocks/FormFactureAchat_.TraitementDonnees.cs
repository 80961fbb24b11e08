/*
 * Fills and maintains the lines of a purchase document form, and reverses a saved one.
 * TraitementDonnees reads a return file of "reference,quantity" lines and checks every reference
 * against ref_article; only when all of them are known does it replace the grid rows with article
 * data. BonCommande appends the lines of a chosen purchase order and can stamp that order as
 * received. Remiser stores the discount rate in _taux_remise, which CalculRemise then applies to
 * one row. Contrepasser writes negated copies of the document's lines, adjusts stock and, for
 * invoices, mirrors the accounting entries, all in one transaction.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.stocks.scanpal;
using BraleZo.GestionCommerciale.stocks.stock;


namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchat_ : Form
    {
        
        /// <summary>
        /// Imports the file at rep_cipher + nom_fichier_retour in two passes. The first pass only
        /// validates, so the grid is left untouched when any reference is unknown. The second pass
        /// clears the grid and rebuilds it line by line from article data.
        /// </summary>
        private void TraitementDonnees()
        {
            // Declared outside the try so the finally block can close whichever reader is open,
            // including the second one opened for the import pass.
            StreamReader reader = null;
            try
            {
                
                if (File.Exists(rep_cipher+nom_fichier_retour))
                {

                    Hashtable reference_non_stock = new Hashtable();
                    reader = new StreamReader(rep_cipher+nom_fichier_retour);
                    
                    // One connection object serves the ref_article lookup and is also handed to
                    // every ClassArticle built in the second pass.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    // The whole reference table is loaded once into memory, and each file line is
                    // then matched with DataTable.Select instead of a query per line.
                    bd.Cmd.CommandText = "select * from ref_article";
                    DataTable donnees = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(donnees);
                    
                    while (!reader.EndOfStream)
                    {
                        // The split happens at the first comma. A line without a comma makes
                        // IndexOf return -1, so Substring throws; the outer catch then logs the
                        // error, and no grid row has been touched yet.
                        string ligne = reader.ReadLine();
                        int pos = ligne.IndexOf(",");
                        string ref0 = ligne.Substring(0, pos);
                        // Convert.ToDecimal uses the current culture, so the decimal separator
                        // written in the file must match the machine's settings.
                        decimal qte = Convert.ToDecimal(ligne.Substring(pos + 1, (ligne.Length - pos - 1)));

                        if (ref0.Length <= 30)
                        {
                            // A 13-character reference starting with "2" carries its own quantity,
                            // which replaces the quantity after the comma. For "2123456012345",
                            // characters 7 to 11 give "01234", so 1234 / 1000 = 1.234, and the
                            // reference becomes "2123456999999".
                            if (ref0.Length == 13 && ref0.StartsWith("2"))
                            {
                                qte = Math.Round(Convert.ToDecimal(ref0.Substring(7, 5)) / 1000, 3, MidpointRounding.AwayFromZero);
                                ref0 = ref0.Substring(0, 7) + "999999";
                            }
                        }

                        // Single quotes are doubled so that a reference containing an apostrophe
                        // does not break the Select filter expression.
                        if (donnees.Select("ra_ref='" + ref0.Replace("'", "''") + "'").Length == 0)
                        {
                            // Unknown references are kept with their summed quantity. If the same
                            // unknown reference appears twice, with quantities 2 and 3, the list
                            // shows it once with 5.
                            if (!reference_non_stock.ContainsKey(ref0))
                            {
                                reference_non_stock.Add(ref0, qte);
                            }
                            else
                            {
                                reference_non_stock[ref0] = Convert.ToDecimal(reference_non_stock[ref0]) + qte;
                            }
                        }
                    }
                    // Any unknown reference stops the import here. The list form is shown so those
                    // references can be created first, and the import must then be run again.
                    if (reference_non_stock.Count > 0)
                    {
                        MessageBox.Show("Des références saisies n'apparaissent pas dans la base de données , vous devez d'abord les renseigner avant de pouvoir traiter le fichier\nUne fois qu'elles sont crées veuillez relancer le traitement des données");
                        Form_liste_ref_non_stock f = new BraleZo.GestionCommerciale.stocks.scanpal.Form_liste_ref_non_stock(reference_non_stock);
                        // The list form may have disposed itself while it was being built, so it
                        // is only shown if it is still alive.
                        if (!f.IsDisposed)
                        {
                            f.Show();
                            f.Activate();
                        }
                        return;
                    }
                    
                    // conf_suppr is lowered while the existing rows are removed and raised again
                    // afterwards. Delete(false) removes each row without the grid's own delete
                    // prompt.
                    conf_suppr = false;
                    while (vente_ultraGrid.Rows.Count > 0)
                    {
                        vente_ultraGrid.Rows[0].Delete(false);
                    }
                    conf_suppr = true;
                    // The first reader has reached the end of the stream, so the file is reopened
                    // to read it again from the start.
                    reader.Close();
                    reader = new StreamReader(rep_cipher+nom_fichier_retour);
                    // init stays true while rows are being added programmatically and is reset
                    // once every line has been added.
                    init = true;
                    while (!reader.EndOfStream)
                    {
                        string ligne = reader.ReadLine();
                        int pos = ligne.IndexOf(",");
                        string ref0 = ligne.Substring(0, pos);
                        decimal qte = Convert.ToDecimal(ligne.Substring(pos + 1, (ligne.Length - pos - 1)));

                        // The same quantity and reference rewrite as in the first pass. It must
                        // stay identical, or a reference validated there would not be found here.
                        if (ref0.Length == 13 && ref0.StartsWith("2"))
                        {
                            qte = Math.Round(Convert.ToDecimal(ref0.Substring(7, 5)) / 1000, 3, MidpointRounding.AwayFromZero);
                            ref0 = ref0.Substring(0, 7) + "999999";
                        }
                       
                        // Indexing [0] relies on the first pass having proven that every reference
                        // exists. ra_art gives the article id used to load its details.
                        ClassArticle article = new ClassArticle(Convert.ToInt32(donnees.Select("ra_ref='" + ref0.Replace("'", "''") + "'")[0]["ra_art"]), _calc_stock,bd);
                        
                        // After AddNew the new row is the last one, so Rows.Count both addresses
                        // it and gives its 1-based line number.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["Référence"].Value = article.ref0;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["art_id"].Value = article.art_id;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["Libelle"].Value = article.art_libelle;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = article.art_puaht;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["TVA"].Value = article.art_tva;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count-1].Cells["Qté"].Value = qte;
                        // The amount is rounded to 5 decimals here, while BonCommande rounds to 2.
                        // For example, 1.234 × 2.5 = 3.085 is kept as 3.08500.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(qte * article.art_puaht, 5, MidpointRounding.AwayFromZero);
                    }
                    
                    init = false;
                    MessageBox.Show("Importation terminée !");
                }
                else
                {
                    MessageBox.Show("Fichier non trouvé !");
                }

            }
            catch (Exception e)
            {
                // Errors are logged with the current company name and the assembly's build number.
                // The reader is still closed by the finally block.
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " v." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
            }
            finally
            {
                if (reader!=null)
                {
                    reader.Close();
                }
                
            }
        }

        /// <summary>
        /// Reads the discount percentage into _taux_remise, which CalculRemise depends on. The
        /// prix_vente column is shown only while the rate is positive. An empty or DBNull field
        /// leaves the previous rate in place.
        /// </summary>
        private void Remiser()
        {
            try
            {
                if ((pourc_remise_ultraMaskedEdit1.Value != null) && (pourc_remise_ultraMaskedEdit1.Value != DBNull.Value))
                {
                    _taux_remise = Convert.ToDecimal(pourc_remise_ultraMaskedEdit1.Value);
                    if (_taux_remise > 0)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["prix_vente"].Hidden = false;
                    }
                    else
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["prix_vente"].Hidden = true;
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " v." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
            }
        }

        /// <summary>
        /// Recomputes "Mt. HT" for the row at index ligne from its prix_vente cell. It does nothing
        /// while _taux_remise is zero or negative, so Remiser must have run beforehand.
        /// </summary>
        private void CalculRemise(int ligne)
        {
            try
            {
                if (_taux_remise > 0)
                {
                
                    // Without a choice in remise_comboBox1 nothing is computed; the user is
                    // prompted and focus moves to the combo box.
                    if (remise_comboBox1.SelectedItem != null)
                    {
                        decimal prix_vente = Convert.ToDecimal(vente_ultraGrid.Rows[ligne].Cells["prix_vente"].Value);
                        // Choice index 1 treats prix_vente as tax-inclusive. It is divided by 1 +
                        // rate / 100, where the rate is looked up in the TVA table by the row's
                        // TVA id. For example, 120 at a rate of 20 gives 100.00.
                        if (remise_comboBox1.SelectedIndex == 1)
                        {
                            prix_vente = Math.Round(Convert.ToDecimal(prix_vente) / (1 + Convert.ToDecimal(gestion_comm1.TVA.Select("tva_id=" + vente_ultraGrid.Rows[ligne].Cells["TVA"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        // Applies the discount to the pre-tax price. At 10 %, (100 − 10) × 100 /
                        // 100 = 90.00, rounded to 2 decimals away from zero.
                        decimal prix_remise = Math.Round((100 - _taux_remise) * prix_vente / 100, 2, MidpointRounding.AwayFromZero);
                        vente_ultraGrid.Rows[ligne].Cells["Mt. HT"].Value = prix_remise;
                        
                    }
                    else
                    {
                        MessageBox.Show("Vous devez spécifier si le prix de vente est HT OU TTC !");
                        remise_comboBox1.Focus();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " v." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
            }
        }

        /// <summary>
        /// Appends the lines of a chosen purchase order to the grid. It then optionally sets that
        /// order's reception date to the document date.
        /// </summary>
        private void BonCommande()
        {
            try
            {
                Form_liste_bon_commande f = new Form_liste_bon_commande();
                // When a supplier is selected, the order list form is built with that supplier's
                // id; otherwise it is built without one.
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
                    // _bon_commande keeps the chosen order id after the dialog closes and is shown
                    // in the confirmation message below.
                    _bon_commande = f._cp_id;
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    // The @cp_id parameter added here stays on this command. The later update of
                    // commande_produit reuses it, so the same bd object must be kept.
                    bd.AjouterParam("@cp_id", _bon_commande);
                    bd.Cmd.CommandText = "select * from elem_commande where ec_commande=@cp_id";
                    DataTable donnees = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(donnees);
                    
                    foreach (DataRow ligne in donnees.Rows)
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = ligne["ec_art"];
                        // Label, unit price and VAT come from the in-memory article table via
                        // Class_params.data, not from the database. Each Select assumes the
                        // article id is present there.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_libelle"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_puaht"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_tva"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(ligne["ec_qte"].ToString());
                        // Quantity times unit price, rounded to 2 decimals away from zero. For
                        // example, 3 × 1.255 = 3.765 gives 3.77.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(ligne["ec_qte"].ToString()) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_puaht"]), 2, MidpointRounding.AwayFromZero);
                    }
                    // Leaves a fresh row at the end of the grid after the order lines.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    if (MessageBox.Show("Voulez vous sortir ce bon de commande n° " + _bon_commande.ToString() + " de la liste ? ", "CONFIRMATION SORTIE BON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // The update runs on its own connection and transaction, opened only
                            // after the user answers Yes.
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            ClassBD.ChargerUtilCour(bd, Class_user._id);
                            bd.Cmd.CommandText = "update commande_produit set cp_date_recu=@date where cp_id=@cp_id";
                            // The reception date is the document date without its time part.
                            bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                            bd.Cmd.ExecuteNonQuery();
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                        }
                        catch (System.Data.Common.DbException err)
                        {
                            // Rollback happens only if BeginTransaction succeeded. Otherwise the
                            // exception came from Open and there is nothing to undo.
                            if (bd.Trans != null)
                                bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " " + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
                        }
                        catch (Exception err)
                        {
                            ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " v." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " v." + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
            }
            
        }

        /// <summary>
        /// Exports the grid as it is shown to an Excel file the user picks. ExportFormulas = false
        /// writes cell values instead of formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = "Entree stock.xls";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(vente_ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
            }
        }

        /// <summary>
        /// Reverses the current document, either a delivery note (bon) or an invoice, identified by
        /// doc_id. Everything happens in one transaction, and the form is disposed on success.
        /// </summary>
        private void Contrepasser()
        {
            try
            {
                // A document dated on or before the lock date Class_societe._verrou is refused.
                // For example, with a lock date of 31 March, a document dated 31 March is rejected
                // and one dated 1 April goes ahead.
                if (Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus changer le fournisseur !", "OPERATION ANNULEE");
                }
                else
                {
                    bool sup_rapproch = true;
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir contrepasser ce document ?\nLes stocks seront affectés ainsi que la comptabilité !", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Contre passation annulée");
                        return;
                    }

                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());

                    try
                    {


                        // Every statement below shares this transaction, so a database error
                        // anywhere rolls back the line copies, the stock changes and the
                        // accounting entries together.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        // @date and @stock are used both to pick the accounting entries and to
                        // limit which position_stock rows are adjusted.
                        bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        bd.AjouterParam("@stock", Convert.ToInt32(stock_comboBox.SelectedValue));
                        if (!bon)
                        {
                            // The invoice's fa_enregistrement value serves as @ref, the key that
                            // links it to its accounting entries. Delivery notes need no
                            // accounting key.
                            bd.AjouterParam("@ref", gestion_comm1.facture_achat.Select("fa_id=" + doc_id.ToString())[0]["fa_enregistrement"].ToString());
                        }


                        if (sup_rapproch)
                        {
                            if (bon)
                            {
                                // The document's stored totals are reset to zero; its original
                                // lines are kept, and negated copies are added below.
                                bd.Cmd.CommandText = "update bon_livraison set bl_total_tva=0, bl_total_ht=0 where bl_id=@doc_id ";
                                bd.AjouterParam("@doc_id", doc_id);
                                bd.Cmd.ExecuteNonQuery();
                                // New line numbers continue after the grid's row count. With 3
                                // rows shown, the copies are numbered 4, 5, 6 and so on.
                                int no_ligne = vente_ultraGrid.Rows.Count;
                                // The parameters are created once with DBNull and only their
                                // values change per line. The same set serves the insert and the
                                // three stock updates.
                                bd.AjouterParam("@qte", DBNull.Value);
                                bd.AjouterParam("@ht", DBNull.Value);
                                bd.AjouterParam("@tva", DBNull.Value);
                                bd.AjouterParam("@art_id", DBNull.Value);
                                bd.AjouterParam("@ea_ref", DBNull.Value);
                                bd.AjouterParam("@ea_ligne", DBNull.Value);
                                bd.AjouterParam("@ea_ecotaxe", DBNull.Value);

                                // Source lines are read from the in-memory elem_bon table in
                                // eb_ligne order, so the copies keep the original sequence.
                                foreach (DataRow ligne in gestion_comm1.elem_bon.Select("eb_bon=" + doc_id.ToString(), "eb_ligne"))
                                {
                                    no_ligne++;
                                    // Amounts are negated here. The plain "+@qte" and "+@ht"
                                    // updates below therefore reduce stock. For example, a line of
                                    // 5 units worth 50 removes 5 units and 50 of value.
                                    bd.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(ligne["eb_qte"]);
                                    bd.Cmd.Parameters["@ht"].Value = -Convert.ToDecimal(ligne["eb_ht"]);
                                    bd.Cmd.Parameters["@tva"].Value = -Convert.ToDecimal(ligne["eb_tva"]);
                                    bd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(ligne["eb_art"]);
                                    // An empty eb_ref is stored as NULL. An empty eco-tax is
                                    // stored as 0, so it can be added in the value updates without
                                    // yielding NULL.
                                    if (ligne["eb_ref"].ToString().Trim() != "")
                                    {
                                        bd.Cmd.Parameters["@ea_ref"].Value = Convert.ToInt32(ligne["eb_ref"]);
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@ea_ref"].Value = DBNull.Value;
                                    }
                                    if (ligne["eb_ecotaxe"].ToString().Trim() != "")
                                    {
                                        bd.Cmd.Parameters["@ea_ecotaxe"].Value = -Convert.ToDecimal(ligne["eb_ecotaxe"]);
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@ea_ecotaxe"].Value = 0;
                                    }
                                    bd.Cmd.Parameters["@ea_ligne"].Value = no_ligne;
                                    bd.Cmd.CommandText = "insert into elem_bon (" +
                                                                                "eb_bon," +
                                                                                "eb_qte," +
                                                                                "eb_ht," +
                                                                                "eb_tva," +
                                                                                "eb_art," +
                                                                                 "eb_ref,eb_ligne,eb_ecotaxe) " +
                                                                                " values (" +
                                                                                "@doc_id," +
                                                                                "@qte," +
                                                                                "@ht," +
                                                                                "@tva," +
                                                                                "@art_id,@ea_ref,@ea_ligne,@ea_ecotaxe) ";
                                    bd.Cmd.ExecuteNonQuery();

                                    // Only articles whose art_code_gestion is "O", compared
                                    // case-insensitively, have their stock touched. Other articles
                                    // only get the negated line.
                                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_code_gestion"].ToString().ToUpper() == "O")
                                    {
                                        bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@ht+@ea_ecotaxe  where art_id=@art_id";
                                        bd.Cmd.ExecuteNonQuery();

                                        bd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@qte  where sa_stock=@stock and sa_art=@art_id";
                                        bd.Cmd.ExecuteNonQuery();

                                        // Every stock position dated on or after the document date
                                        // is shifted, so later running balances stay consistent.
                                        bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte, ps_valeur=ps_valeur+@ht+@ea_ecotaxe where ps_art=@art_id and ps_date>=@date and ps_stock=@stock";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                            }
                            else
                            {
                                // Invoice branch: totals are reset on facture_achat, and negated
                                // copies go into elem_achat with the same line numbering as for
                                // delivery notes.
                                bd.Cmd.CommandText = "update facture_achat set fa_total_tva=0, fa_total_ht=0 where fa_id=@doc_id ";
                                bd.AjouterParam("@doc_id", doc_id);
                                bd.Cmd.ExecuteNonQuery();
                                int no_ligne = vente_ultraGrid.Rows.Count;
                                bd.AjouterParam("@qte", DBNull.Value);
                                bd.AjouterParam("@ht", DBNull.Value);
                                bd.AjouterParam("@tva", DBNull.Value);
                                bd.AjouterParam("@art_id", DBNull.Value);
                                bd.AjouterParam("@ea_ref", DBNull.Value);
                                bd.AjouterParam("@ea_ligne", DBNull.Value);
                                bd.AjouterParam("@ea_ecotaxe", DBNull.Value);
                                foreach (DataRow ligne in gestion_comm1.elem_achat.Select("ea_fac=" + doc_id.ToString(), "ea_ligne"))
                                {
                                    no_ligne++;
                                    bd.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(ligne["ea_qte"]);
                                    bd.Cmd.Parameters["@ht"].Value = -Convert.ToDecimal(ligne["ea_ht"]);
                                    bd.Cmd.Parameters["@tva"].Value = -Convert.ToDecimal(ligne["ea_tva"]);
                                    bd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(ligne["ea_art"]);
                                    // An empty eco-tax becomes 0 and an empty ea_ref becomes NULL,
                                    // just as in the delivery-note branch.
                                    if (ligne["ea_ecotaxe"].ToString().Trim() != "")
                                    {
                                        bd.Cmd.Parameters["@ea_ecotaxe"].Value = -Convert.ToDecimal(ligne["ea_ecotaxe"]);
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@ea_ecotaxe"].Value = 0;
                                    }
                                    if (ligne["ea_ref"].ToString().Trim() != "")
                                    {
                                        bd.Cmd.Parameters["@ea_ref"].Value = Convert.ToInt32(ligne["ea_ref"]);
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@ea_ref"].Value = DBNull.Value;
                                    }
                                    bd.Cmd.Parameters["@ea_ligne"].Value = no_ligne;
                                    bd.Cmd.CommandText = "insert into elem_achat (" +
                                                                                "ea_fac," +
                                                                                "ea_qte," +
                                                                                "ea_ht," +
                                                                                "ea_tva," +
                                                                                "ea_art," +
                                                                                "ea_ref,ea_ligne,ea_ecotaxe) " +
                                                                                " values (" +
                                                                                "@doc_id," +
                                                                                "@qte," +
                                                                                "@ht," +
                                                                                "@tva," +
                                                                                "@art_id,@ea_ref,@ea_ligne,@ea_ecotaxe) ";
                                    bd.Cmd.ExecuteNonQuery();
                                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_code_gestion"].ToString().ToUpper() == "O")
                                    {
                                        // The parameters already hold negated values. For a credit
                                        // note (avoir) they are subtracted, which adds back: 5
                                        // units become sa_qte − (−5) = +5. For an ordinary invoice
                                        // they are added, which removes 5.
                                        if (avoir)
                                        {
                                            bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@ht-@ea_ecotaxe  where art_id=@art_id";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@qte  where sa_stock=@stock and sa_art=@art_id";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte-@qte, ps_valeur=ps_valeur-@ht-@ea_ecotaxe where ps_art=@art_id and ps_date>=@date  and ps_stock=@stock";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@ht+@ea_ecotaxe  where art_id=@art_id";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@qte  where sa_stock=@stock and sa_art=@art_id";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte, ps_valeur=ps_valeur+@ht+@ea_ecotaxe where ps_art=@art_id and ps_date>=@date  and ps_stock=@stock ";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }

                                }
                            }
                        }

                        // Only invoices have accounting entries to mirror.
                        if (!bon)
                        {
                            DataTable table = new DataTable();
                            // The entries to reverse are read before any insert. The rows added by
                            // the loop below are therefore never read back and reversed again.
                            bd.Cmd.CommandText = "select * from ecriture_comptable where " +
                                                " ec_journal='AC' and ec_date_ecr=@date and ec_ref=@ref and ec_exo_cpt is null ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(table);
                            bd.Cmd.CommandText = "insert into ecriture_comptable " +
                                                " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,  " +
                                                "ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, " +
                                                " ec_exo_cpt,ec_lt,ec_ag) values " +
                                                "(@ec_poste,@date,'AC',@ec_code_ana,@ec_libelle,@ref,  " +
                                                "@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, " +
                                                " null,null,@ec_ag)";
                            // One entry number from Calculer_num_ecriture is computed on this
                            // transaction and shared by every reversal line. The parameter is set
                            // in place if it already exists, or added if not.
                            if (bd.Cmd.Parameters.Contains("@ec_ag"))
                            {
                                bd.Cmd.Parameters["@ec_ag"].Value = BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                            }
                            else
                            {
                                bd.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                            }
                            // ec_code_ana, ec_lettrage and ec_date_let stay NULL. Only poste,
                            // libelle, montant and the debit/credit flag are copied per row.
                            bd.AjouterParam("@ec_poste", DBNull.Value);
                            bd.AjouterParam("@ec_code_ana", DBNull.Value);
                            bd.AjouterParam("@ec_libelle", DBNull.Value);
                            bd.AjouterParam("@ec_montant", DBNull.Value);
                            bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                            bd.AjouterParam("@ec_lettrage", DBNull.Value);
                            bd.AjouterParam("@ec_date_let", DBNull.Value);
                            bd.AjouterParam("@ec_util", Class_user._id);
                            bd.AjouterParam("@ec_date_util", DateTime.Now);

                            foreach (DataRow ligne in table.Rows)
                            {
                                bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(ligne["ec_poste"]);
                                bd.Cmd.Parameters["@ec_libelle"].Value = ligne["ec_libelle"].ToString();
                                bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(ligne["ec_montant"]);
                                // The debit/credit side is swapped: "D" (in any case) becomes "C",
                                // and every other value becomes "D".
                                bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                if (ligne["ec_deb_cred"].ToString().ToUpper() == "D")
                                {
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                }
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // On commit the reversal is final. The form is disposed because it still
                        // shows the document as it was before the reversal.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Facture contre-passée avec succès !");
                        this.Dispose();
                    }
                    catch (System.Data.Common.DbException e)
                    {
                        // Only database errors roll back here. Any other exception is just logged,
                        // and the finally block closes the connection without committing.
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
                    }
                    catch (Exception e)
                    {
                        ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }

                }
            }
            catch (Exception e)
            {
                // The outer handler catches failures before the transaction starts, such as the
                // lock-date check or the confirmation.
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Assembly.GetExecutingAssembly().GetName().Version.Build.ToString());
            }
        }
    }
}
