/*
 * Reverses a purchase invoice or delivery note, moves it to another supplier, prints its line grid
 * and drives the form's keyboard and grid navigation. Contrepasser and ChangerFournisseur follow
 * the same pattern: an inclusive check against Class_societe._verrou, one ClassBD object holding
 * connection, command, transaction and parameters, parameters added once and then reused by
 * several statements, a commit followed by closing or hiding the form, and a rollback on
 * DbException. The bon flag selects bon_livraison and elem_bon; otherwise facture_achat,
 * elem_achat and the 'AC' journal entries are used, and avoir flips the stock signs. The grid
 * handlers do nothing in band 0 while init is true or the form is in view mode (_visu).
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using Infragistics.Win;
using System.Drawing;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class FormFactureAchatold : Form
    {
        //Contre passer les écritures si la date est inférieure au date de vérrouillage
        private void Contrepasser()
        {
            // The outer try catches anything thrown before or around the database work, such as a
            // message box or a failed lookup. It logs the error with the company name plus the 585
            // tag used by every handler here.
            try
            {
                // The comparison is inclusive, so a document dated exactly on _verrou is refused
                // as well. The message text is the same as the one in ChangerFournisseur.
                if (Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus changer le fournisseur !", "OPERATION ANNULEE");
                    return;
                }
                bool modif_stock = true;
                // Yes reverses the lines and stock and then the accounting entries. No skips the
                // lines, totals and stock but still reverses accounting entries for an invoice.
                // Cancel returns before any connection is opened.
                switch (MessageBox.Show("Désirez vous modifier les quantités en stocks ?\nVous ne devriez pas si vous avez fait un inventaire et/ou corriger le stock sur ce produit après la date du document. \nCliquez sur [OUI] pour modifier le stock, [NON] pour ne pas y toucher, [ANNULER] pour annuler l'opération.", "MODIFICATION DU STOCK", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Yes:
                        modif_stock = true;
                        break;
                    case DialogResult.No:
                        modif_stock = false;
                        break;
                    case DialogResult.Cancel:
                        MessageBox.Show("Modification annulée !");
                        return;
                }
                // Every statement below runs through this one instance. A parameter added once
                // stays on the command and is reused by later statements that share its name.
                ClassBD sql_doc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    sql_doc.Cmd.Connection.Open();
                    // The command is enlisted in the transaction right away, so the single Commit
                    // or Rollback covers every insert and update that follows.
                    sql_doc.Trans = sql_doc.Cmd.Connection.BeginTransaction();
                    sql_doc.Cmd.Transaction = sql_doc.Trans;
                    ClassBD.ChargerUtilCour(sql_doc, Utilisateur.Class_user._id);

                    //requetes communes
                    sql_doc.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                    // Convert.ToInt32 on a null SelectedValue gives 0, so an unselected stock
                    // combo yields stock id 0.
                    sql_doc.AjouterParam("@stock", Convert.ToInt32(stock_comboBox.SelectedValue));
                    // The accounting entries below are matched on this registration number and the
                    // posting date; a delivery note has no such entries, so the number is only read
                    // for an invoice, where the first record matching fa_id is taken and an
                    // unmatched doc_id throws before anything is written.
                    if (!bon)
                        sql_doc.AjouterParam("@ref", gestion_comm1.facture_achat.Select("fa_id=" + doc_id)[0]["fa_enregistrement"].ToString());


                    //mettre total facture a 0

                    if (modif_stock)
                    {
                        // Header totals are zeroed only on the Yes path; when No is chosen the
                        // document header is left as it was.
                        if (bon)
                        {
                            // The original lines are kept. The header totals go to 0, and negated
                            // copies of every line are appended so that the lines cancel out.
                            string requete_f = "update bon_livraison set bl_total_tva=0, bl_total_ht=0 where bl_id=@doc_id ";
                            sql_doc.AjouterParam("@doc_id", doc_id);
                            sql_doc.Cmd.CommandText = requete_f;
                            sql_doc.Cmd.ExecuteNonQuery();

                            // Reversal lines are numbered after the grid's row count. With 3 rows
                            // in the grid, the copies get 4, 5 and 6 in eb_ligne order.
                            int ligne = vente_ultraGrid.Rows.Count;
                            // These parameters are created once with DBNull, and only their Value
                            // is reset per row. The insert and the three stock updates all bind to
                            // them.
                            sql_doc.AjouterParam("@qte", DBNull.Value);
                            sql_doc.AjouterParam("@ht", DBNull.Value);
                            sql_doc.AjouterParam("@tva", DBNull.Value);
                            sql_doc.AjouterParam("@art_id", DBNull.Value);
                            sql_doc.AjouterParam("@ea_ref", DBNull.Value);
                            sql_doc.AjouterParam("@ea_ligne", DBNull.Value);
                            sql_doc.AjouterParam("@ea_ecotaxe", DBNull.Value);

                            // Lines are read from the cached gestion_comm1.elem_bon table, not the
                            // database. If no line matches, nothing is inserted, but the totals
                            // have already been zeroed.
                            foreach (DataRow row in gestion_comm1.elem_bon.Select("eb_bon=" + doc_id, "eb_ligne"))
                            {
                                ligne++;
                                // Every amount is negated. For example, eb_qte 5, eb_ht 100 and
                                // eb_ecotaxe 2 are written as -5, -100 and -2.
                                sql_doc.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(row["eb_qte"]);
                                sql_doc.Cmd.Parameters["@ht"].Value = -Convert.ToDecimal(row["eb_ht"]);
                                sql_doc.Cmd.Parameters["@tva"].Value = -Convert.ToDecimal(row["eb_tva"]);
                                sql_doc.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(row["eb_art"]);
                                if (row["eb_ref"].ToString().Trim() != "")
                                {
                                    sql_doc.Cmd.Parameters["@ea_ref"].Value = Convert.ToInt32(row["eb_ref"]);
                                }
                                else
                                {
                                    sql_doc.Cmd.Parameters["@ea_ref"].Value = DBNull.Value;
                                }
                                // A blank ecotaxe becomes 0 rather than NULL, because the stock
                                // updates add @ea_ecotaxe and a NULL term would make the whole SQL
                                // sum NULL.
                                if (row["eb_ecotaxe"].ToString().Trim() != "")
                                {
                                    sql_doc.Cmd.Parameters["@ea_ecotaxe"].Value = -Convert.ToDecimal(row["eb_ecotaxe"]);
                                }
                                else
                                {
                                    sql_doc.Cmd.Parameters["@ea_ecotaxe"].Value = 0;
                                }
                                sql_doc.Cmd.Parameters["@ea_ligne"].Value = ligne;
                                sql_doc.Cmd.CommandText = "insert into elem_bon (eb_bon,eb_qte,eb_ht,eb_tva,eb_art,eb_ref,eb_ligne,eb_ecotaxe)  values (@doc_id,@qte,@ht,@tva,@art_id,@ea_ref,@ea_ligne,@ea_ecotaxe) ";
                                sql_doc.Cmd.ExecuteNonQuery();

                                // Stock tables are updated only for articles whose cached
                                // art_code_gestion is "O" in any case. An article id missing from
                                // the cache makes Select(...)[0] throw.
                                if (Class_params.data.gestion_comm1.article.Select("art_id=" + row["eb_art"].ToString())[0]["art_code_gestion"].ToString().ToUpper() == "O")
                                    {

                                        // Adding the negated values lowers the stock. Continuing
                                        // the example, art_valeur_stk drops by 102 and sa_qte
                                        // drops by 5 in the selected stock.
                                        sql_doc.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@ht+@ea_ecotaxe  where art_id=@art_id";
                                        sql_doc.Cmd.ExecuteNonQuery();

                                        sql_doc.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@qte  where sa_stock=@stock and sa_art=@art_id";
                                        sql_doc.Cmd.ExecuteNonQuery();

                                    // modifier position  STOCK

                                    sql_doc.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte, ps_valeur=ps_valeur+@ht+@ea_ecotaxe where ps_art=@art_id and ps_date>=@date ";
                                    // position_stock is matched on the article and on every date
                                    // on or after the document date, not on @stock. All later
                                    // snapshots shift by the same quantity and value.
                                    sql_doc.Cmd.ExecuteNonQuery();
                                  
                                    }

                                }
                            
                            
                        }
                        else
                        {
                            
                            
                            // This is the invoice counterpart of the delivery-note branch, using
                            // the same zeroing and the same negated-copy scheme on facture_achat
                            // and elem_achat.
                            string requete_f = "update facture_achat set fa_total_tva=0, fa_total_ht=0 where fa_id=@doc_id ";
                            sql_doc.AjouterParam("@doc_id", doc_id);
                            sql_doc.Cmd.CommandText = requete_f;
                            sql_doc.Cmd.ExecuteNonQuery();


                            //on met a jour les articles de la facture d'achat;

                            int ligne = vente_ultraGrid.Rows.Count;
                            sql_doc.AjouterParam("@qte", DBNull.Value);
                            sql_doc.AjouterParam("@ht", DBNull.Value);
                            sql_doc.AjouterParam("@tva", DBNull.Value);
                            sql_doc.AjouterParam("@art_id", DBNull.Value);
                            sql_doc.AjouterParam("@ea_ref", DBNull.Value);
                            sql_doc.AjouterParam("@ea_ligne", DBNull.Value);
                            sql_doc.AjouterParam("@ea_ecotaxe", DBNull.Value);


                            // Lines come from the cached elem_achat table in ea_ligne order and
                            // are numbered after the grid's row count, as for delivery notes.
                            foreach (DataRow row in gestion_comm1.elem_achat.Select("ea_fac=" + doc_id, "ea_ligne"))
                            {
                                ligne++;
                                sql_doc.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(row["ea_qte"]);
                                sql_doc.Cmd.Parameters["@ht"].Value = -Convert.ToDecimal(row["ea_ht"]);
                                sql_doc.Cmd.Parameters["@tva"].Value = -Convert.ToDecimal(row["ea_tva"]);
                                sql_doc.Cmd.Parameters["@art_id"].Value = Convert.ToInt32(row["ea_art"]);
                                if (row["ea_ecotaxe"].ToString().Trim() != "")
                                {
                                    sql_doc.Cmd.Parameters["@ea_ecotaxe"].Value = -Convert.ToDecimal(row["ea_ecotaxe"]);
                                }
                                else
                                {
                                    sql_doc.Cmd.Parameters["@ea_ecotaxe"].Value = 0;
                                }
                                if (row["ea_ref"].ToString().Trim() != "")
                                {
                                    sql_doc.Cmd.Parameters["@ea_ref"].Value = Convert.ToInt32(row["ea_ref"]);
                                }
                                else
                                {
                                    sql_doc.Cmd.Parameters["@ea_ref"].Value = DBNull.Value;
                                }
                                sql_doc.Cmd.Parameters["@ea_ligne"].Value = ligne;
                                sql_doc.Cmd.CommandText = "insert into elem_achat (ea_fac,ea_qte,ea_ht,ea_tva,ea_art,ea_ref,ea_ligne,ea_ecotaxe)  values (@doc_id,@qte,@ht,@tva,@art_id,@ea_ref,@ea_ligne,@ea_ecotaxe) ";
                                sql_doc.Cmd.ExecuteNonQuery();


                              // Only articles with art_code_gestion "O" (any case) touch the stock
                              // tables, just as for delivery notes.
                              if(Class_params.data.gestion_comm1.article.Select("art_id=" + row["ea_art"].ToString())[0]["art_code_gestion"].ToString().ToUpper() == "O")
                                    {

                                        // For a credit note the signs are flipped: subtracting the
                                        // negated values raises the stock. With ea_qte 5, @qte is
                                        // -5, so sa_qte - (-5) adds 5 back, whereas the ordinary
                                        // invoice branch below removes 5.
                                        if (avoir)
                                        {
                                            sql_doc.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk-@ht-@ea_ecotaxe  where art_id=@art_id";
                                            sql_doc.Cmd.ExecuteNonQuery();

                                            sql_doc.Cmd.CommandText = "update stock_article set sa_qte=sa_qte-@qte  where sa_stock=@stock and sa_art=@art_id";
                                            sql_doc.Cmd.ExecuteNonQuery();

                                        // modifier position stock

                                            sql_doc.Cmd.CommandText = "update position_stock set ps_qte=ps_qte-@qte, ps_valeur=ps_valeur-@ht-@ea_ecotaxe where ps_art=@art_id and ps_date>=@date ";
                                            sql_doc.Cmd.ExecuteNonQuery();

                                        }
                                        else
                                        {
                                            // For an ordinary invoice, adding the negated values
                                            // subtracts quantity and value, exactly as in the
                                            // delivery-note branch.
                                            sql_doc.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@ht+@ea_ecotaxe  where art_id=@art_id";
                                            sql_doc.Cmd.ExecuteNonQuery();

                                            sql_doc.Cmd.CommandText = "update stock_article set sa_qte=sa_qte+@qte  where sa_stock=@stock and sa_art=@art_id";
                                            sql_doc.Cmd.ExecuteNonQuery();

                                        // modifier position stock

                                            sql_doc.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte, ps_valeur=ps_valeur+@ht+@ea_ecotaxe where ps_art=@art_id and ps_date>=@date ";
                                            sql_doc.Cmd.ExecuteNonQuery();
                                        }

                                    }


                                }

                        }
                    }
                    //contrepasser

                       if(bon==false)
                        {
                            // This part runs on both the Yes and the No answer. It reads the
                            // original entries into memory first, because the same command object
                            // is reused for the inserts below.
                            DataTable dtEc = new DataTable();
                            // Only 'AC' entries dated on the date picker's date, carrying the
                            // invoice's registration number and with ec_exo_cpt empty are read.
                            // Entries posted on another date, or with ec_exo_cpt set, are not
                            // reversed.
                            sql_doc.Cmd.CommandText = "select * from ecriture_comptable where  ec_journal='AC' and ec_date_ecr=@date and ec_ref=@ref and ec_exo_cpt is null ";
                            sql_doc.DataAdapter.SelectCommand = sql_doc.Cmd;
                            sql_doc.DataAdapter.Fill(dtEc);

                            //créer les écritures dans la comptabilité

                            sql_doc.Cmd.CommandText = "insert into ecriture_comptable  " +
                                " (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref,  " +
                                "ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,  " +
                                "ec_exo_cpt,ec_lt,ec_ag) values (@ec_poste,@date,'AC',@ec_code_ana,@ec_libelle,@ref,  " +
                                "@ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,  " +
                                "null,null,@ec_ag)";


                            // A single ec_ag value, computed once through sql_doc, is shared by
                            // every reversal entry. The Contains check sets the value whether or
                            // not the parameter already exists on the command.
                            if (sql_doc.Cmd.Parameters.Contains("@ec_ag"))
                                sql_doc.Cmd.Parameters["@ec_ag"].Value = BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(sql_doc);
                            else
                                sql_doc.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(sql_doc));
                            // ec_code_ana, ec_lettrage and ec_date_let stay NULL for every
                            // reversal entry, so analytic code and lettering are not copied.
                            // ec_exo_cpt and ec_lt are written as null directly in the SQL.
                            sql_doc.AjouterParam("@ec_poste", DBNull.Value);
                            sql_doc.AjouterParam("@ec_code_ana", DBNull.Value);
                            sql_doc.AjouterParam("@ec_libelle", DBNull.Value);
                            sql_doc.AjouterParam("@ec_montant", DBNull.Value);
                            sql_doc.AjouterParam("@ec_deb_cred", DBNull.Value);
                            sql_doc.AjouterParam("@ec_lettrage", DBNull.Value);
                            sql_doc.AjouterParam("@ec_date_let", DBNull.Value);
                            // The user and timestamp recorded are the current user and the moment
                            // of reversal, not those of the original entries.
                            sql_doc.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                            sql_doc.AjouterParam("@ec_date_util", DateTime.Now);



                            // Each original entry is copied with the same account, label and
                            // amount, but on the opposite side.
                            foreach (DataRow row in dtEc.Rows)
                            {
                                sql_doc.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(row["ec_poste"]);
                                sql_doc.Cmd.Parameters["@ec_libelle"].Value = row["ec_libelle"].ToString();
                                sql_doc.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(row["ec_montant"]);
                                // The side defaults to D and becomes C only when the original side
                                // is D, compared case-insensitively. So 120 D becomes 120 C, and
                                // an original C, or any other value, becomes D.
                                sql_doc.Cmd.Parameters["@ec_deb_cred"].Value = "D";
                                //contrepasser
                                if (row["ec_deb_cred"].ToString().ToUpper() == "D") sql_doc.Cmd.Parameters["@ec_deb_cred"].Value = "C";

                                
                                sql_doc.Cmd.ExecuteNonQuery();
                            }
                        }
                    
                    // Nothing is committed until every line, stock and accounting statement has
                    // succeeded. After that the form shows a message and disposes itself.
                    sql_doc.Trans.Commit();
                    sql_doc.Cmd.Connection.Close();
                    MessageBox.Show("Facture contre-passée avec succès !");
                    this.Dispose();
                }
                catch (DbException e)
                {
                    // Trans is still null if the failure happened before BeginTransaction, for
                    // example while opening the connection, so the rollback is skipped in that
                    // case.
                    if (sql_doc.Trans != null)
                        sql_doc.Trans.Rollback();
                    sql_doc.Cmd.Connection.Close();
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 585);
                    return;
                }
                catch (Exception e)
                {
                    // Other exceptions, such as a conversion error or a missing cached row, are
                    // only logged here; the finally block still closes the connection.
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 585);
                    return;
                }
                finally
                {
                    // The finally block runs on every path, including the success and DbException
                    // paths that have already called Close.
                    sql_doc.Cmd.Connection.Close();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }


        //Changer le fournisseur
        private void ChangerFournisseur()
        {
            try
            {
                // This is the same inclusive lock-date check as in Contrepasser, done before the
                // supplier list is shown.
                if (Class_societe._verrou >= date_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de la facture est inférieure à la date de verrouillage .\nVous ne pouvez plus changer le fournisseur !", "OPERATION ANNULEE");
                    return;
                }
                //choix du nouveau fournisseur
                using (BraleZo.ComptaPaye.COMPTA.Form_liste_fourn formLstFourn = new BraleZo.ComptaPaye.COMPTA.Form_liste_fourn())
                {
                    // Nothing changes unless the list dialog returns OK. The using block disposes
                    // the dialog on both outcomes.
                    if (formLstFourn.ShowDialog() == DialogResult.OK)
                    {
                        //recupérer le poste de l'ancien fournisseur
                        int old_fourn = Convert.ToInt32(fourn_comboBox.SelectedValue);
                        // The account (fourn_poste) of the current supplier is read from the
                        // cached fournisseur table. If the id is not found, Select(...)[0] throws
                        // before any connection is opened, and the outer catch logs it.
                        int poste_old_fourn = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + old_fourn)[0]["fourn_poste"]);
                        //récuperer le poste du nouveau fournisseur
                        int id_new_fourn = formLstFourn._cc_id;
                        // The new supplier id comes from the list form's _cc_id, and its account
                        // is looked up in the same way.
                        int poste_new_fournisseur = Convert.ToInt32(Class_params.data.gestion_comm1.fournisseur.Select("fourn_id=" + id_new_fourn)[0]["fourn_poste"]);


                        //communs requetes
                        ClassBD sql_doc = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            sql_doc.Cmd.Connection.Open();
                            ClassBD.ChargerUtilCour(sql_doc, Utilisateur.Class_user._id);
                            sql_doc.Trans = sql_doc.Cmd.Connection.BeginTransaction();
                            sql_doc.Cmd.Transaction = sql_doc.Trans;

                            // For a delivery note only the header supplier changes, because it has
                            // no journal entries to move.
                            if (bon)
                            {
                                //modifier le bon de livraison;
                                string requete_upd = "update bon_livraison set bl_fournisseur=@fourn " +
                                    " where bl_id=@fac_id";
                                sql_doc.AjouterParam("@fourn", id_new_fourn);
                                sql_doc.AjouterParam("@fac_id", doc_id);
                                sql_doc.Cmd.CommandText = requete_upd;
                                sql_doc.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                //modifier la facture d'achat;
                                string requete_upd = "update facture_achat set fa_fournisseur=@fourn " +
                                    " where fa_id=@fac_id";
                                sql_doc.AjouterParam("@fourn", id_new_fourn);
                                sql_doc.AjouterParam("@fac_id", doc_id);
                                sql_doc.Cmd.CommandText = requete_upd;
                                sql_doc.Cmd.ExecuteNonQuery();

                                // Only 'AC' entries on the date picker's date, with this invoice's
                                // registration number, with ec_exo_cpt empty and posted to the old
                                // supplier's account are moved to the new account. Other lines of
                                // the same entry keep their accounts.
                                string requete_upd_enc = "update ecriture_comptable set ec_poste=@poste,ec_ag=@ec_ag " +
                                    " where ec_journal='AC' and ec_date_ecr=@date " +
                                    " and ec_exo_cpt is null and " +
                                    " ec_ref=@ref " +
                                    "  and ec_poste=@ancien_poste ";

                                sql_doc.Cmd.CommandText = requete_upd_enc;
                                // Every updated entry receives the same freshly computed ec_ag.
                                if (sql_doc.Cmd.Parameters.Contains("@ec_ag"))
                                    sql_doc.Cmd.Parameters["@ec_ag"].Value = BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(sql_doc);
                                else
                                    sql_doc.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(sql_doc));
                                // These parameters are added after CommandText is set. That works
                                // because they are only bound when ExecuteNonQuery runs.
                                sql_doc.AjouterParam("@date", date_ultraDateTimeEditor1.DateTime.Date);
                                // The registration number comes from the cached facture_achat row,
                                // and a doc_id with no row throws.
                                sql_doc.AjouterParam("@ref", gestion_comm1.facture_achat.Select("fa_id=" + doc_id)[0]["fa_enregistrement"].ToString());
                                sql_doc.AjouterParam("@poste", poste_new_fournisseur);
                                sql_doc.AjouterParam("@ancien_poste", poste_old_fourn);
                                sql_doc.Cmd.ExecuteNonQuery();

                            }
                            // After the commit the form is hidden rather than disposed, unlike in
                            // Contrepasser.
                            sql_doc.Trans.Commit();
                            sql_doc.Cmd.Connection.Close();
                            MessageBox.Show("Changement effectué avec succès!");
                            this.Hide(); ;
                        }
                        catch (DbException e)
                        {
                            // Trans is null only if the failure came before BeginTransaction, so
                            // the rollback is skipped in that case.
                            if (sql_doc.Trans != null)
                                sql_doc.Trans.Rollback();
                            sql_doc.Cmd.Connection.Close();
                            ClassErreur.Erreur("Opération annulée !\n" + e.ToString(), Class_societe._nom_courant + " " + 585);
                            return;
                        }
                        catch (Exception e)
                        {
                            ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 585);
                            return;
                        }
                        finally
                        {
                            sql_doc.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Changement fournisseur annulé !");
                    }
                }


            }
            catch (Exception e)
            {
                ClassErreur.Erreur("Opération  annulée !\n" + e.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }


        //imprimer la grille

        private void ImprimerGrille()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (vente_ultraGrid.Rows.Count != 0)
                {
                    // BackColor2 is switched to white for printing and restored once the dialog
                    // closes, whether the user printed or cancelled.
                    Color save = vente_ultraGrid.DisplayLayout.Appearance.BackColor2;
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = Color.White;
                    // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // every side.
                    int taille_marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = taille_marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = taille_marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = taille_marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = taille_marge;
                    ultraGridPrintDocument1.DocumentName = doc_ultraGroupBox1.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The header has three centred lines: the group box title, then the supplier
                    // followed by " le " and the short date, then the HT, TVA and TTC totals
                    // exactly as the labels display them.
                    ultraGridPrintDocument1.Header.TextCenter += "\n" + fourn_comboBox.Text + " le " + date_ultraDateTimeEditor1.DateTime.ToShortDateString() + "\nTOTAL HT : " + tot_ht_calc_ultraLabel.Text+" TVA : "+tot_tva_calc_ultraLabel.Text+" TTC : "+tot_ttc_calc_ultraLabel.Text;

                    //on ouvre la fenetre d'impression

                    printDialog1.Document = ultraGridPrintDocument1;
                    // Print runs only when the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = save;
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + 585);
            }
        }
        private void Form_facture_achat_Load(object sender, EventArgs e)
        {
            // Raz runs only when _modif is false.
            if (_modif == false)
            {
                Raz();
            }
        }

        private void ok_ultraButton_Click(object sender, EventArgs e)
        {
            // The OK button only hands over to CreerEntete.
            CreerEntete();
        }

        private void Form_facture_achat_VisibleChanged(object sender, EventArgs e)
        {
            // This runs only when the form becomes visible in edit mode and
            // entrees_non_valid_toolStripDropDownButton1 is shown.
            if (this.Visible == true)
            {
                if (_visu == false)
                {
                    if (entrees_non_valid_toolStripDropDownButton1.Visible == true)
                    {
                        // The toolbar gets focus before ShowDropDown is called. After that, each
                        // submenu that is visible is opened, and both can open.
                        this.ActiveControl = toolStrip1;
                        entrees_non_valid_toolStripDropDownButton1.ShowDropDown();

                        if (fac_non_valid_toolStripMenuItem1.Visible == true)
                        {
                            fac_non_valid_toolStripMenuItem1.ShowDropDown();
                        }
                        if (bon_non_valid_toolStripMenuItem1.Visible == true)
                        {
                            bon_non_valid_toolStripMenuItem1.ShowDropDown();
                        }

                    }
                }
            }
        }





        private void entrees_non_valid_toolStripDropDownButton1_VisibleChanged(object sender, EventArgs e)
        {
           
        }

        private void Form_facture_achat_KeyDown(object sender, KeyEventArgs e)
        {
            // In edit mode the handler maps Ctrl+S, Shift+I, F1 and Ctrl+P through separate if
            // tests. In view mode only Escape is handled, and it disposes the form.
            if (_visu == false)
            {
                if (e.KeyCode == Keys.S && e.Control == true)
                {
                    e.SuppressKeyPress = true;
                    Sauver();
                }
                if (e.KeyCode == Keys.I && e.Shift == true)
                {
                    e.SuppressKeyPress = true;
                    InsererLigne();
                }
                if (e.KeyCode == Keys.F1)
                {
                    FinVente();
                }

                // Ctrl+P is not suppressed, unlike Ctrl+S and Shift+I.
                if (e.Control == true && e.KeyCode == Keys.P)
                {
                    ImprimerGrille();
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Dispose();
                }
            }

        }



        //tester le code du produit
        //faire apparaitre un tooltip avant que la cellule ait le focus
        //cela permet de prérenseigner les colonnes
        //pour ne pas avoir à rentrer la totalité des informations
        private void vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // All band-0 navigation is skipped while init is true or in view mode. The child-band
            // rule at the end of the handler still applies in those cases.
            if (init == false )
            {
                if (_visu == false)
                {

                    if (vente_ultraGrid.ActiveRow.Band.Index == 0)
                    {
                        try
                        {
                            if (vente_ultraGrid.ActiveCell.CanEnterEditMode == true)
                            {
                                // An editable cell is coloured with coul_cell_activ and put
                                // straight into edit mode, so typing goes directly into it.
                                vente_ultraGrid.ActiveCell.Appearance.BackColor = coul_cell_activ;
                                vente_ultraGrid.Focus();
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            }
                            else
                            {
                                vente_ultraGrid.Focus();
                                // On a read-only cell other than ligne, a row without an article
                                // sends focus back to ligne, and a row with an article moves on
                                // with TAB.
                                if (vente_ultraGrid.ActiveCell.Column.Key != "ligne")
                                {
                                    if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                                    {
                                        vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                    }
                                    else
                                    {
                                        // SendKeys delivers the TAB to the focused control, which
                                        // is why the grid is focused just before.
                                        System.Windows.Forms.SendKeys.Send("{TAB}");
                                    }
                                }
                                else
                                {

                                    // The ligne cell itself, when read-only, is always left with
                                    // TAB.
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                }
                            }
                            //si on est sur la colonne ht afficher un filedtip
                            if (vente_ultraGrid.ActiveCell.Column.Key == "Mt. HT")
                            {
                                // The tooltip is drawn at ok_ultraButton.Left and 20 pixels per
                                // row index below the grid top, in form coordinates. For row index
                                // 3 that is 60 pixels down.
                                toolTip1.Show("Mettre la zone HT à 0 si montant HT inconnu\npour passer à la colonne TTC", this, ok_ultraButton.Left, vente_ultraGrid.Top + 20 * vente_ultraGrid.ActiveRow.Index);
                            }
                            else
                            {
                                // Leaving the Mt. HT column hides the tooltip.
                                toolTip1.Hide(this);
                            }


                            //kestion des sauts de colonnes
                            //si on a un code de gestion du stock qui est panachage on ne passe pas par la case quantité
                            if (art != null)
                            {
                                // When the current art object's art_code_gestion is exactly "N",
                                // the Qté column is skipped with TAB. This test is case-sensitive,
                                // unlike the "O" test in Contrepasser.
                                if (art.art_code_gestion == "N" && vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                                {
                                    System.Windows.Forms.SendKeys.Send("{TAB}");
                                }
                            }

                            //un simple texte on revient sur les zones pour les comptes genereaux et les libelles
                            if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value == null || vente_ultraGrid.ActiveRow.Cells["art_id"].Value == DBNull.Value)
                            {
                                //on peut sasir juste dans les comptes genereaux et les libellés
                                if (vente_ultraGrid.ActiveCell.Column.Key != "Référence" && vente_ultraGrid.ActiveCell.Column.Key != "ligne")
                                {
                                    // In a row with no article only the Référence and ligne
                                    // columns are allowed, and any other column sends the user
                                    // back to ligne.
                                    vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                                }
                            }
                            
                        }
                        catch (Exception e1)
                        {
                            // Navigation errors are logged and the grid stays where it is.
                            ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + 585);
                        }
                    }

                }
            }
            //sauter TOUJOURS  les colones qui ne sont pas ATOUJOURS réservées
            if (vente_ultraGrid.ActiveRow.Band.Index > 0)
            {
                // In child bands a read-only cell is skipped with TAB regardless of init or _visu.
                if (!vente_ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }

        private void vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            if (init == false)
            {
                if (e.Row.Band.Index == 0)
                {


                    //on modifie le ayout si on insere une ligne
                    try
                    {
                        // After the insert, Rows.Count already includes the new row. Appending to
                        // 3 rows therefore numbers the new row 4.
                        e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                        vente_ultraGrid.Focus();
                        // The grid is focused and the ligne cell activated, so entry on the new
                        // row starts there.
                        e.Row.Cells["ligne"].Activate();
                    }
                    catch (Exception e1)
                    {
                        ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + 585);
                    }
                }
            }
        }


       
    }
}
