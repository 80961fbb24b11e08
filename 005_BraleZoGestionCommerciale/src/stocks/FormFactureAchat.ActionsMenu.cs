/*
 * Menu actions of the purchase entry window that work on the current document: pulling in a
 * supplier order, exporting the grid, reversing a saved invoice or delivery note, updating a
 * line's stock after entry, changing an article's purchase multiplier and opening a goods-receipt
 * note. They share the form's state: doc_id, the bon flag (delivery note rather than invoice), the
 * avoir flag (credit note), the date editor, vente_ultraGrid and the cached data sets
 * gestion_comm1 and Class_params.data. Each database action builds its own ClassBD. The actions
 * that write open the connection, begin a transaction, bind it to the command and call
 * ChargerUtilCour before any statement, then commit at the end. Errors are reported through
 * ClassErreur.Erreur with the company name and Program.maj, and are not passed on to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.stocks.stock;
using BraleZo.GestionCommerciale.stocks.facture;
using BraleZo.GestionCommerciale.stocks.facture.import;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Pièces de la saisie des entrées en stock que cette version de la fenêtre appelle sans les
    /// contenir : reprise d'un bon de commande, export Excel et contre-passation (les mêmes que
    /// dans la copie FormFactureAchat_), mise à jour du stock affiché d'une ligne, multiplicateur
    /// d'achat d'un article et bon de réception de la facture.
    /// </summary>
    public partial class FormFactureAchat
    {
        /// <summary>
        /// Appends the lines of a chosen supplier order to the grid. The list of orders is filtered
        /// by supplier only when one is selected.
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
                // _bon_commande is set only when the user confirms a choice. On cancel, the grid
                // and the field are left as they were.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    _bon_commande = f._cp_id;
                    // The connection is not opened here. DataAdapter.Fill opens it for the read
                    // and closes it again, which leaves it closed for the later Open call.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
                    bd.AjouterParam("@cp_id", _bon_commande);
                    // Only the order's article and quantity columns (ec_art, ec_qte) are used
                    // below. The label, price and VAT come from the article table instead.
                    bd.Cmd.CommandText = "select * from elem_commande where ec_commande=@cp_id";
                    DataTable donnees = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(donnees);
                    
                    // Rows are appended after any existing lines, and numbering continues from the
                    // current row count. Every article of the order must exist in the cached
                    // article table, or [0] throws.
                    foreach (DataRow ligne in donnees.Rows)
                    {
                        // AddNew appends a row to the grid's first band and makes it the last row,
                        // which the following lines fill through Rows.Count - 1.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        // Rows.Count is read after AddNew, so each row gets its own position. In
                        // an empty grid the first order line is numbered 1, and with 3 rows
                        // already present it is numbered 4.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value = ligne["ec_art"];
                        // All four article lookups for this row take the first row of the cached
                        // table that matches art_id.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Libelle"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_libelle"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["PU"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_puaht"].ToString();
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["TVA"].Value = Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_tva"].ToString();
                        // The order quantity goes through ToString before the conversion, so a
                        // null ec_qte becomes an empty string and makes Convert.ToDecimal throw.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Qté"].Value = Convert.ToDecimal(ligne["ec_qte"].ToString());
                        // The amount uses the article's current art_puaht, not a price from the
                        // order. For example, a quantity of 3 at 1.235 gives 3.705, which rounds
                        // half away from zero to 3.71.
                        vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = Math.Round(Convert.ToDecimal(ligne["ec_qte"].ToString()) * Convert.ToDecimal(Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ec_art"].ToString())[0]["art_puaht"]), 2, MidpointRounding.AwayFromZero);
                    }
                    // This leaves one more empty row at the end of the grid, after the order
                    // lines.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // Answering yes stamps the order with the invoice date as its receipt date in
                    // its own transaction. @cp_id is still bound from the select above.
                    if (MessageBox.Show("Voulez vous sortir ce bon de commande n° " + _bon_commande.ToString() + " de la liste ? ", "CONFIRMATION SORTIE BON", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            ClassBD.ChargerUtilCour(bd, Class_user._id);
                            bd.Cmd.CommandText = "update commande_produit set cp_date_recu=@date where cp_id=@cp_id";
                            // @date is added after the command text is set. A parameter only has
                            // to exist by the time ExecuteNonQuery runs.
                            bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                            bd.Cmd.ExecuteNonQuery();
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                        }
                        catch (System.Data.Common.DbException err)
                        {
                            // A database error rolls back the date update and is reported. The
                            // order lines already added to the grid stay there.
                            if (bd.Trans != null)
                                bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " " + Program.maj);
                        }
                        catch (Exception err)
                        {
                            ClassErreur.Erreur(err.ToString(),Class_societe._nom_courant+ " v." + Program.maj);
                        }
                        finally
                        {
                            // The connection is closed here in every case, including after the
                            // earlier Close calls in the try and catch blocks.
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any other failure, such as an order article absent from the cached article
                // table, is reported here. Rows added before the failure stay in the grid.
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " v." + Program.maj);
            }
            
        }

        /// <summary>
        /// Writes the grid's rows to an Excel file chosen through saveFileDialog1, proposing the
        /// name "Entree stock.xls".
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = "Entree stock.xls";

                // Cancelling the dialog writes nothing. A failure while exporting is reported by
                // the catch below and leaves the grid as it was.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(vente_ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Program.maj);
            }
        }

        /// <summary>
        /// Reverses the current invoice or delivery note in one transaction. Its totals are set to
        /// zero, and negated copies of its lines are added. Stock is then adjusted, and, for
        /// invoices, the purchase journal entries are reversed.
        /// </summary>
        private void Contrepasser()
        {
            try
            {
                // A document dated on or before the lock date is refused before anything is
                // written.
                if (Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    // The message is shown and the method ends without asking for confirmation or
                    // touching the database.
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

                    // One ClassBD carries the whole reversal: document totals, line copies, stock,
                    // valuation and journal entries all go through its single transaction.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());

                    try
                    {


                        // Nothing is written before this point. After the user confirms, every
                        // change below runs inside this transaction.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        // AjouterParam adds a parameter, so each name is added once here or before
                        // the loops. Inside the loops only the values change.
                        bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                        // @stock is the stock currently chosen in the combo box, not one read from
                        // the saved document, and every stock update below targets it.
                        bd.AjouterParam("@stock", Convert.ToInt32(stock_comboBox.SelectedValue));
                        if (!bon)
                        {
                            // @ref is the invoice's fa_enregistrement from the cached
                            // facture_achat table, and it is used only to find the journal entries
                            // to reverse. The [0] throws if the invoice is not in the cache,
                            // before any update of this method runs.
                            bd.AjouterParam("@ref", gestion_comm1.facture_achat.Select("fa_id=" + doc_id.ToString())[0]["fa_enregistrement"].ToString());
                        }


                        // sup_rapproch is always true in this method, so the line reversal always
                        // runs.
                        if (sup_rapproch)
                        {
                            if (bon)
                            {
                                bd.Cmd.CommandText = "update bon_livraison set bl_total_tva=0, bl_total_ht=0 where bl_id=@doc_id ";
                                // @doc_id is added inside each branch after the first command text
                                // is set. The same parameter then feeds the inserts in the loop.
                                bd.AjouterParam("@doc_id", doc_id);
                                bd.Cmd.ExecuteNonQuery();
                                // The copies are numbered after the lines currently in the grid.
                                // For example, with 4 rows the negated lines get 5, 6 and so on,
                                // in the original eb_ligne order.
                                int no_ligne = vente_ultraGrid.Rows.Count;
                                bd.AjouterParam("@qte", DBNull.Value);
                                bd.AjouterParam("@ht", DBNull.Value);
                                bd.AjouterParam("@tva", DBNull.Value);
                                bd.AjouterParam("@art_id", DBNull.Value);
                                bd.AjouterParam("@ea_ref", DBNull.Value);
                                bd.AjouterParam("@ea_ligne", DBNull.Value);
                                bd.AjouterParam("@ea_ecotaxe", DBNull.Value);

                                // Lines are read from the cached data set, not the database, so
                                // they reflect what was loaded with the form.
                                foreach (DataRow ligne in gestion_comm1.elem_bon.Select("eb_bon=" + doc_id.ToString(), "eb_ligne"))
                                {
                                    no_ligne++;
                                    // Quantity, pre-tax amount, VAT and eco-tax are all negated.
                                    // Adding them to the stock figures below therefore takes the
                                    // received goods back out.
                                    bd.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(ligne["eb_qte"]);
                                    // The line's pre-tax and VAT amounts are negated as well, so
                                    // 40 and 8 become -40 and -8 on the copy.
                                    bd.Cmd.Parameters["@ht"].Value = -Convert.ToDecimal(ligne["eb_ht"]);
                                    bd.Cmd.Parameters["@tva"].Value = -Convert.ToDecimal(ligne["eb_tva"]);
                                    bd.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(ligne["eb_art"]);
                                    // An empty eb_ref, whether null or blank text, is stored as
                                    // null and not converted, because Convert.ToInt32 would fail
                                    // on it.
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
                                    // The copy goes into the same delivery note, so each copy
                                    // cancels its original line's quantity, amounts and eco-tax.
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

                                    // Stock and valuation move only for articles whose management
                                    // code is "O". Other articles get the negated line with no
                                    // stock effect.
                                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["eb_art"].ToString())[0]["art_code_gestion"].ToString().ToUpper() == "O")
                                    {
                                        // For example, a line of 5 units at 100 pre-tax with 2 of
                                        // eco-tax gives @qte -5, @ht -100 and @ea_ecotaxe -2. The
                                        // article value then drops by 102 and the stock by 5.
                                        bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@ht+@ea_ecotaxe  where art_id=@art_id";
                                        bd.Cmd.ExecuteNonQuery();

                                        // Only an existing stock_article row for this stock and
                                        // article changes. If none exists, this update affects no
                                        // row.
                                        bd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@qte  where sa_stock=@stock and sa_art=@art_id";
                                        bd.Cmd.ExecuteNonQuery();

                                        // Every stock snapshot on or after the document date is
                                        // shifted, so later running positions stay consistent with
                                        // the reversal.
                                        bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte, ps_valeur=ps_valeur+@ht+@ea_ecotaxe where ps_art=@art_id and ps_date>=@date and ps_stock=@stock";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                            }
                            else
                            {
                                // The invoice branch follows the delivery-note one on
                                // facture_achat and elem_achat, and adds a credit-note case for
                                // the stock updates.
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
                                    // An empty eco-tax counts as 0, so the value updates below
                                    // never add a null.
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
                                    // As for delivery notes, only articles with management code
                                    // "O" move stock. The lookup throws if the article is absent
                                    // from Class_params.data.
                                    if (Class_params.data.gestion_comm1.article.Select("art_id=" + ligne["ea_art"].ToString())[0]["art_code_gestion"].ToString().ToUpper() == "O")
                                    {
                                        // For a credit note the parameters are still negated, but
                                        // they are subtracted here. The net effect puts back the
                                        // stock and value that the credit note had removed.
                                        if (avoir)
                                        {
                                            // With ea_qte 4, ea_ht 80 and no eco-tax, @qte is -4
                                            // and @ht is -80, so these statements add 4 to the
                                            // stock and 80 to the value.
                                            bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@ht-@ea_ecotaxe  where art_id=@art_id";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@qte  where sa_stock=@stock and sa_art=@art_id";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte-@qte, ps_valeur=ps_valeur-@ht-@ea_ecotaxe where ps_art=@art_id and ps_date>=@date  and ps_stock=@stock";
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            // For an ordinary invoice, the same line removes 4
                                            // from the stock and 80 from the value, which takes
                                            // back what the invoice brought in.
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

                        // Only invoices have journal entries to reverse. Delivery notes stop after
                        // the stock changes.
                        if (!bon)
                        {
                            // The entries are read once, before any reversing copy is inserted, so
                            // the loop never picks up its own copies.
                            DataTable table = new DataTable();
                            // Only purchase-journal entries with the same date and reference that
                            // are not yet tied to a closed exercise are copied. If none match,
                            // nothing is posted.
                            bd.Cmd.CommandText = "select * from ecriture_comptable where " +
                                                " ec_journal='AC' and ec_date_ecr=@date and ec_ref=@ref and ec_exo_cpt is null ";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(table);
                            // Copies keep the original date and reference but start with no
                            // lettering, no lettering date, no analytic code and no exercise.
                            // Those parameters stay null in the loop.
                            bd.Cmd.CommandText = "insert into ecriture_comptable " +
                                                " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,  " +
                                                "ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util, " +
                                                " ec_exo_cpt,ec_lt,ec_ag) values " +
                                                "(@ec_poste,@date,'AC',@ec_code_ana,@ec_libelle,@ref,  " +
                                                "@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util, " +
                                                " null,null,@ec_ag)";
                            // All reversing entries share a single number, computed once inside
                            // this transaction.
                            if (bd.Cmd.Parameters.Contains("@ec_ag"))
                            {
                                bd.Cmd.Parameters["@ec_ag"].Value = BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd);
                            }
                            else
                            {
                                // This branch adds @ec_ag when the command does not have it yet.
                                // Either way, the command ends up with one parameter of that name.
                                bd.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                            }
                            bd.AjouterParam("@ec_poste", DBNull.Value);
                            bd.AjouterParam("@ec_code_ana", DBNull.Value);
                            bd.AjouterParam("@ec_libelle", DBNull.Value);
                            bd.AjouterParam("@ec_montant", DBNull.Value);
                            bd.AjouterParam("@ec_deb_cred", DBNull.Value);
                            bd.AjouterParam("@ec_lettrage", DBNull.Value);
                            bd.AjouterParam("@ec_date_let", DBNull.Value);
                            // Every copy is stamped with the current user and with the same
                            // DateTime.Now, taken once here.
                            bd.AjouterParam("@ec_util", Class_user._id);
                            bd.AjouterParam("@ec_date_util", DateTime.Now);

                            foreach (DataRow ligne in table.Rows)
                            {
                                // Each original entry needs a convertible ec_poste and ec_montant.
                                // Otherwise the conversion throws, and the commit below is never
                                // reached.
                                bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(ligne["ec_poste"]);
                                bd.Cmd.Parameters["@ec_libelle"].Value = ligne["ec_libelle"].ToString();
                                bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(ligne["ec_montant"]);
                                // Each copy keeps the account, label and amount but swaps the
                                // side. A debit becomes a credit, and anything else becomes a
                                // debit.
                                bd.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                if (ligne["ec_deb_cred"].ToString().ToUpper() == "D")
                                {
                                    // For example, a debit of 120 on an account produces a credit
                                    // of 120 on the same account.
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = "C";
                                }
                                // One reversing entry is inserted for each entry read, and all of
                                // them share @ec_ag, @ec_util and @ec_date_util.
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // The form is disposed only after a successful commit. On failure it stays
                        // open, and a database error rolls the transaction back.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Facture contre-passée avec succès !");
                        // Dispose closes the window, so the reversed document is no longer shown
                        // for editing.
                        this.Dispose();
                    }
                    catch (System.Data.Common.DbException e)
                    {
                        // The rollback undoes every update and insert of the reversal, including
                        // the totals set to 0 at the start.
                        if (bd.Trans != null)
                            bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Program.maj);
                    }
                    catch (Exception e)
                    {
                        ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Program.maj);
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant+ " " + Program.maj);
            }
        }
            /// <summary>
        /// Stock après la saisie de la ligne (colonne stock_maj) : stock affiché plus la quantité
        /// reçue, moins pour un avoir.
        /// </summary>
        private void Maj_Stock(int index)
        {
            try
            {
                // index must point to an existing grid row. An index out of range throws and is
                // reported by the catch, and stock_maj is left unchanged.
                UltraGridRow row = vente_ultraGrid.Rows[index];
                decimal stock = 0, qte = 0;
                // A null, DBNull or blank cell counts as 0. The Text check also covers cells whose
                // value is set but whose display text is empty.
                if (row.Cells["Stock"].Value != null && row.Cells["Stock"].Value != DBNull.Value && row.Cells["Stock"].Text.Trim().Length > 0)
                {
                    stock = Convert.ToDecimal(row.Cells["Stock"].Value);
                }
                if (row.Cells["Qté"].Value != null && row.Cells["Qté"].Value != DBNull.Value && row.Cells["Qté"].Text.Trim().Length > 0)
                {
                    qte = Convert.ToDecimal(row.Cells["Qté"].Value);
                }
                // For example, Stock 10 and Qté 3 give 13 for a receipt and 7 for a credit note. A
                // line with no quantity simply shows the current stock.
                row.Cells["stock_maj"].Value = avoir ? stock - qte : stock + qte;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Change le multiplicateur des quantités achetées de l'article de la ligne
        /// (FormModifMult) et le reporte dans la colonne mult, qui recalcule la quantité.
        /// </summary>
        private void ModifierMult(UltraGridRow row)
        {
            try
            {
                // Without an article on the line there is nothing to look up, so the dialog is not
                // opened.
                if (row.Cells["art_id"].Value == null || row.Cells["art_id"].Value == DBNull.Value)
                {
                    MessageBox.Show("Vous devez d'abord choisir un article !");
                    return;
                }
                int art_id = Convert.ToInt32(row.Cells["art_id"].Value);
                // The using block disposes the dialog once it closes, whatever its result.
                using (FormModifMult f = new FormModifMult(art_id, row.Cells["Libelle"].Text))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        // The multiplier is read back from mult_achat_article only after OK. A
                        // cancelled dialog leaves the row untouched.
                        bd.Cmd.CommandText = "select maa_mult, maa_qte from mult_achat_article where maa_art=@art";
                        bd.AjouterParam("@art", art_id);
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        DataTable dt = new DataTable();
                        bd.DataAdapter.Fill(dt);
                        // With no row for the article, nothing is shown or set. With several rows,
                        // only the first one returned is used.
                        if (dt.Rows.Count > 0)
                        {
                            // Showing mult and QtéFac applies to the whole grid, while only this
                            // row's QtéFac cell is made editable.
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["mult"].Hidden = false;
                            vente_ultraGrid.DisplayLayout.Bands[0].Columns["QtéFac"].Hidden = false;
                            row.Cells["QtéFac"].Activation = Activation.AllowEdit;
                            // The cell receives the trimmed text of maa_mult followed directly by
                            // the trimmed text of maa_qte, with no separator.
                            row.Cells["mult"].Value = dt.Rows[0]["maa_mult"].ToString().Trim() + dt.Rows[0]["maa_qte"].ToString().Trim();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Bon de réception du document enregistré (FormBonReception : un bon de livraison sous
        /// son numéro négatif, une facture sous son id) ; le bon est créé en cours (état 100) avec
        /// les quantités du document, non comptées (-1), s'il n'existe pas encore.
        /// </summary>
        private void BonReception()
        {
            try
            {
                // The reception is keyed on the saved document, so a document whose id is 0 or
                // below is refused.
                if (doc_id <= 0)
                {
                    MessageBox.Show("Vous devez d'abord enregistrer le document !");
                    return;
                }
                // The sign keeps the two kinds apart. Delivery note 25 gets dossier -25 and
                // invoice 25 gets dossier 25, so they never share a reception.
                int dossier = bon ? -doc_id : doc_id;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // All three parameters are added before the first statement and are reused by
                    // the count and by the inserts.
                    bd.AjouterParam("@dossier", dossier);
                    bd.AjouterParam("@doc_id", doc_id);
                    bd.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    bd.Cmd.CommandText = "select count(*) from bon_reception where bc_dossier=@dossier";
                    // When a reception already exists for the dossier, nothing is written, and the
                    // form below opens on the existing one with its current lines.
                    if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) == 0)
                    {
                        bd.Cmd.CommandText = "insert into bon_reception (bc_dossier,bc_date,bc_etat) values (@dossier,@date,100)";
                        bd.Cmd.ExecuteNonQuery();
                        if (bon)
                        {
                            bd.Cmd.CommandText = "insert into elem_bon_reception (ebc_dossier,ebc_ligne,ebc_art,ebc_qte_doc,ebc_qte_comptee) " +
                                " select @dossier, min(eb_ligne), eb_art, sum(eb_qte), -1 from elem_bon where eb_bon=@doc_id and eb_art is not null group by eb_art";
                        }
                        else
                        {
                            bd.Cmd.CommandText = "insert into elem_bon_reception (ebc_dossier,ebc_ligne,ebc_art,ebc_qte_doc,ebc_qte_comptee) " +
                                " select @dossier, min(ea_ligne), ea_art, sum(ea_qte), -1 from elem_achat where ea_fac=@doc_id and ea_art is not null group by ea_art";
                        }
                        // The header and its lines are inserted in the same transaction, so a
                        // failure leaves no header without lines.
                        bd.Cmd.ExecuteNonQuery();
                    }
                    bd.Trans.Commit();
                }
                catch (System.Data.Common.DbException ex)
                {
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    // On a database error the method returns here, after the rollback and the
                    // finally block, without opening the reception form.
                    return;
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
                // The form is opened only after the reception has been committed or found, and
                // after the connection is closed.
                FormBonReception f = new FormBonReception(dossier, true);
                if (MdiParent != null)
                {
                    // Inside an MDI container, the form opens as a child of the same parent.
                    // Otherwise it opens as a standalone window.
                    f.MdiParent = MdiParent;
                }
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
