/*
 * Saves the sale grid as an order voucher inside one database transaction, then prints it and
 * clears the grid. It also reloads a customer reservation into the grid, writes to a 2-line
 * customer display on a serial port, writes a request file for a vending reader, and handles the
 * grid's activation and key events. The grid keeps a trailing empty entry row. Charger_elem_resa
 * appends one, and EnregistrerBonCommande skips the last row when it saves. The flags
 * ajout_ligne_auto and appel_client are cleared while rows are added or Tab is sent from code, so
 * the grid handlers hold back during those steps. _bon_id and num_cli carry the voucher being
 * edited from one save to the next.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel.Design;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Data.Sql;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets;
using Infragistics.Win;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.reservations;
using BraleZo.Utilisateur;
using Infragistics.Win.Misc;
using System.IO.Ports;
using System.IO;
using Infragistics.Win.UltraWinStatusBar;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Classe de saisie d'une vente en caisse dans une boutique des meubles
    /// </summary>
    public partial class Form_vente_meuble : Form
    {

        /// <summary>
        /// Opens a connection and starts the transaction before any dialog. For a new voucher it
        /// picks the customer and computes the id. It then upserts the header and replaces the
        /// label line, the deadline rows and the element lines. On success it commits, prints and
        /// resets the grid; any exception is logged and the whole voucher is rolled back.
        /// </summary>
        private void EnregistrerBonCommande()
        {
            // Both branches overwrite these defaults from the dialog, and a cancelled dialog
            // returns before they are used.
            DateTime date = DateTime.Today;
            string libelle = "";
            int etat = 0;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            // Every command below runs on this transaction, including the id lookup for a new
            // voucher.
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                // A zero id means the grid holds a voucher never saved. A non-zero id means an
                // existing voucher is saved again, keeping its id.
                if (_bon_id == 0)
                {
                    //nouveau bon
                    if (cli == null)
                    {
                        // Clears the previous search text so the dialog opens without a filter.
                        clli.recherche_ultraTextEditor.Text = "";
                        if (clli.ShowDialog() == DialogResult.OK)
                        {
                            num_cli = clli.num_cli;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez sélectionner un client crédit ! Enregistrement du bon annulé.");
                            // Leaving here goes through the finally block, which closes the
                            // connection; nothing has been written or committed yet.
                            return;
                        }
                    }
                    else
                    {
                        num_cli = cli.cli_id;
                    }

                    // Collects the delivery date, the free label and the state of the new voucher.
                    using (Form_date_liv_libelle_etat_bc frm0 = new Form_date_liv_libelle_etat_bc())
                    {
                        if (frm0.ShowDialog() == DialogResult.OK)
                        {
                            date = frm0._date_liv;
                            libelle = frm0.libelle;
                            etat = frm0.etat;
                        }
                        else
                        {
                            MessageBox.Show(@"Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }

                    // Ids are split by till post: post n owns the open range n*10,000,000 to
                    // (n+1)*10,000,000. For post 3 the range is 30,000,000 to 40,000,000, the
                    // first voucher gets 30,000,001 and later ones get max+1.
                    int facteur = 10000000;
                    bd.Cmd.CommandText = "select max(bc_id) from bon_commande where bc_id>@num1 and bc_id<@num2";
                    bd.AjouterParam("@num1", Class_params.num_poste * facteur);
                    bd.AjouterParam("@num2", (Class_params.num_poste + 1) * facteur);
                    // Fallback when the post has no voucher yet. max() then returns NULL,
                    // Convert.ToInt32 on DBNull throws, the empty catch swallows it, and this
                    // value stays.
                    _bon_id = Class_params.num_poste * facteur + 1;
                    try
                    {
                        _bon_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    //réenregistrement du bon
                    using (Form_date_liv_libelle_etat_bc frm0 = new Form_date_liv_libelle_etat_bc(bon_libelle, bon_etat, bon_date_liv))
                    {
                        // On a re-save the dialog is pre-filled with the voucher's stored label,
                        // state and delivery date.
                        if (frm0.ShowDialog() == DialogResult.OK)
                        {
                            date = frm0._date_liv;
                            libelle = frm0.libelle;
                            etat = frm0.etat;
                        }
                        else
                        {
                            MessageBox.Show(@"Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }
                }

                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@bc_id", _bon_id);
                bd.AjouterParam("@bc_date", DateTime.Now);
                bd.AjouterParam("@bc_cli", num_cli);
                bd.AjouterParam("@bc_util", Class_user._id);
                // The validation date and the vendor are left null when the voucher is created.
                bd.AjouterParam("@bc_date_valid", DBNull.Value);
                bd.AjouterParam("@bc_poste", Class_params.num_poste);
                bd.AjouterParam("@bc_vendeur", DBNull.Value);
                bd.AjouterParam("@bc_date_liv", date);
                bd.AjouterParam("@bc_etat", etat);

                // Inserts the header when the id is missing. Otherwise it updates only the
                // delivery date, the state and the customer, so the creation date, user and post
                // keep their first values.
                bd.Cmd.CommandText = " if not exists ( select bc_id from bon_commande where bc_id=@bc_id ) " +
                " insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat) " +
                " values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) " +
                " else " +
                " update bon_commande set bc_date_liv=@bc_date_liv " +
                " ,bc_etat=@bc_etat,bc_cli=@bc_cli " +
                " where bc_id=@bc_id";
                bd.Cmd.ExecuteNonQuery();

                // The label is stored as object line number 1. It is deleted before being
                // re-inserted, so clearing the label removes the line.
                bd.Cmd.CommandText = "delete from  objet_bon_commande where obc_bc=@bc_id and obc_num=1 ";
                bd.Cmd.ExecuteNonQuery();
                if (libelle.Trim().Length > 0)
                {
                    bd.AjouterParam("@lib", libelle.Trim());
                    bd.Cmd.CommandText = "insert into objet_bon_commande (obc_bc,obc_num,obc_libelle) " +
                    " values (@bc_id,1,@lib) ";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Deadline rows are cleared only when the deadline option is on. They are written
                // again per grid row below.
                if (Class_params.dateLimite)
                {
                    bd.Cmd.CommandText = "delete from commande_date_limite where cdl_bc=@bc_id";
                    bd.Cmd.ExecuteNonQuery();
                }

                // All element lines are replaced. Deleting first and inserting each grid row means
                // lines removed from the grid also disappear from the table.
                bd.Cmd.CommandText = "delete from  elem_bon_commande where ebc_bc=@bc_id ";
                bd.Cmd.ExecuteNonQuery();
                string req = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, " +
                "ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) " +
                " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, @ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";
                // The parameters are declared once with null values and overwritten for each row,
                // so one command object serves every insert.
                bd.AjouterParam("@ebc_ligne", DBNull.Value);
                bd.AjouterParam("@ebc_art", DBNull.Value);
                bd.AjouterParam("@ebc_ref", DBNull.Value);
                bd.AjouterParam("@ebc_libelle", DBNull.Value);
                bd.AjouterParam("@ebc_famille", DBNull.Value);
                bd.AjouterParam("@ebc_qte", DBNull.Value);
                bd.AjouterParam("@ebc_pruht", DBNull.Value);
                bd.AjouterParam("@ebc_ht", DBNull.Value);
                bd.AjouterParam("@ebc_tva", DBNull.Value);
                bd.AjouterParam("@ebc_remise", DBNull.Value);
                bd.AjouterParam("@ebc_ctva", DBNull.Value);


                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Skips the last grid row, which is the empty entry row.
                    if (row.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        bd.Cmd.CommandText = req;
                        bd.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                        bd.Cmd.Parameters["@ebc_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                        // A reference is stored only when the cell holds a positive number; an
                        // empty, null or zero reference is saved as null.
                        if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value
                            && Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 0)
                        {
                            bd.Cmd.Parameters["@ebc_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                        }
                        else
                        {
                            bd.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                        }
                        // The label is cut to 30 characters before insertion.
                        string libe=row.Cells["Libelle"].Value.ToString().Trim();
                        if (libe.Length > 30)
                        {
                            libe = libe.Substring(0, 30);
                        }

                        bd.Cmd.Parameters["@ebc_libelle"].Value = libe;
                        bd.Cmd.Parameters["@ebc_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());
                        // The discount is 0 when the cell is null or blank.
                        decimal remise;
                            remise = 0;
                        if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value
                         && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                        {
                            remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                        }


                        bd.Cmd.Parameters["@ebc_remise"].Value = remise;

                        // The article is read through the same bd, inside the transaction, to get
                        // its family and VAT code.
                        ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);
                        int fam = art.art_famille;
                        // The VAT rate comes from the first row returned for the article's VAT
                        // code.
                        decimal tva_taux = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                        decimal TTC = Convert.ToDecimal(row.Cells["montant"].Value);
                        // The TTC amount is split into HT and VAT, with the VAT taken as the
                        // remainder so the two always add up to TTC. Example: 99.99 at 20% gives
                        // 99.99/1.2 = 83.325, which rounds away from zero to 83.33 HT, leaving
                        // 16.66 VAT.
                        decimal ht = Math.Round(TTC / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                        decimal mt_tva = TTC - ht;

                        bd.Cmd.Parameters["@ebc_famille"].Value = fam;
                        bd.Cmd.Parameters["@ebc_ht"].Value = ht;
                        bd.Cmd.Parameters["@ebc_tva"].Value = mt_tva;
                        bd.Cmd.Parameters["@ebc_ctva"].Value = art.art_tva;
                        // The unit price excluding tax is derived from the PU cell with the same
                        // formula and rounding as the line amount.
                        bd.Cmd.Parameters["@ebc_pruht"].Value = Math.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                        bd.Cmd.ExecuteNonQuery();

                        // A deadline row is written only when the option is on and the DLUO cell
                        // has text. It reuses the line, article and quantity values just set for
                        // this row.
                        if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                        {
                            // This replaces the command text, which is why the loop sets it back
                            // to the insert at the start of each row.
                            bd.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date) " +
                                " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                            bd.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }

                // The commit happens before printing, so the print form reads the saved voucher.
                // Printing and clearing the grid happen only when every step succeeded.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                ImprimerBon(_bon_id);
                Reset_grille();


            }
            catch (Exception es)
            {
                // For a new voucher _bon_id keeps its computed id after a failure. A retry then
                // takes the re-save branch, and the upsert inserts the header because the rollback
                // removed it.
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Shows the voucher print form modally for the given id; any error is only logged.
        /// </summary>
        private void ImprimerBon(int bc_id)
        {
            try
            {
                Form_edit_fac_remise frm4 = new Form_edit_fac_remise(bc_id, false, true);
                frm4.ShowDialog();
            }
            catch (Exception es)
            {
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the reservation list for the current till and sub-till. The form is shown only if
        /// it is not already disposed once constructed.
        /// </summary>
        private void Reservation()
        {
            try
            {
                Form_reservations frm = new Form_reservations(caisse, sous_caisse);
                if (!frm.IsDisposed)
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads reservation res_id into the grid: the deposit, the customer card, one row per
        /// reserved article, and a trailing entry row. The grid flags are held off while rows are
        /// added and restored in finally.
        /// </summary>
        public void Charger_elem_resa(int res_id)
        {
            try
            {
                //lire les elements du bon de reservation client correspondant
                ajout_ligne_auto = true;
                // While these flags are set, the grid's activation and key handlers do not send
                // Tab or enter edit mode for rows added from code.
                appel_client = false;
                _res_id = res_id;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@res_id", res_id);
                // The inner join on the credit customer means a reservation whose person has no
                // credit-customer record yields no row, and the "not found" message is shown.
                bd.Cmd.CommandText = "select * from reservation_client join client_credit on cc_pers=res_personne where res_id=@res_id";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Both queries run before the header check and share the @res_id parameter.
                bd.Cmd.CommandText = " select * from elem_reservation_client join article on art_id=erc_art where erc_res=@res_id";
                DataTable dt2 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt2);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de réservation trouvée avec le n° " + res_id.ToString());
                }
                else
                {
                    DataRow dr = dt.Rows[0];
                    // The deposit is kept in two fields: one used by the sale and one remembering
                    // the reservation's original deposit.
                    _accompte = Convert.ToDecimal(dr["res_accompte"]);
                    _accompte_res = _accompte;
                    // The customer and payment areas are cleared before the reservation's customer
                    // is loaded by id.
                    Raz_client();
                    Raz_regl();
                    num_cli = Convert.ToInt32(dr["cc_id"]);
                    Charger_fiche_client(num_cli);
                    foreach (DataRow dr2 in dt2.Rows)
                    {
                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["art_id"].Value = dr2["erc_art"];
                        string sfic = dr2["art_libelle"].ToString();
                        string couleur = "";
                        string ref_cli = "";
                        // A reference is copied only when the reservation line has one. For
                        // article type "V", size, colour and the reference code are looked up to
                        // complete the label and fill Référence.
                        if (dr2["erc_ref"].ToString().Trim() != "")
                        {
                            row.Cells["ref_id"].Value = dr2["erc_ref"];
                            if (dr2["art_type"].ToString().Trim() == "V")
                            {
                                bd.Cmd.CommandText = "select * from prop_vetement " +
                                " join taille on taille_id=pv_taille join couleur on pv_couleur=coul_id " +
                                " join ref_article on ra_art=pv_art and ra_id=pv_ref " +
                                " where pv_art=@pv_art and pv_ref=@pv_ref";
                                bd.AjouterParam("@pv_art", dr2["erc_art"]);
                                bd.AjouterParam("@pv_ref", dr2["erc_ref"]);
                                DataTable dt3 = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt3);
                                if (dt3.Rows.Count > 0)
                                {
                                    // The size and colour are appended to the article label. For
                                    // example, "Chemise" with size "M" and colour "Bleu" shows as
                                    // "Chemise M Bleu".
                                    couleur = " " + dt3.Rows[0]["taille_libelle"].ToString() + " " + dt3.Rows[0]["coul_libelle"].ToString();
                                    ref_cli = dt3.Rows[0]["ra_ref"].ToString();
                                }
                            }
                        }
                        row.Cells["Référence"].Value = ref_cli;
                        row.Cells["Libelle"].Value = sfic + couleur;
                        // PU is the article's current price, while Montant is the TTC price stored
                        // on the reservation line.
                        row.Cells["PU"].Value = dr2["art_puvttc"];
                        row.Cells["Qté"].Value = dr2["erc_qte"];
                        row.Cells["Montant"].Value = dr2["erc_prix_ttc"];
                    }
                    // Adds the empty entry row that the save step later skips.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    appel_client = true;
                    ajout_ligne_auto = false;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Restores the flags even when the reservation is missing or loading fails.
                appel_client = true;
                ajout_ligne_auto = false;
            }
        }


        /// <summary>
        /// permet d'envoyer un message a l'affichage tourne led si on utilise un port sur le disque
        /// </summary>
        /// <param name="mess">message a envoyer</param>
        private void Afficher(string mess)
        {
            //message sur 2 lignes de 20 caracteres
            if (Class_params.port_affich != null)
            {
                try
                {
                    // The port is opened on first use and then left open.
                    if (!Class_params.port_affich.IsOpen)
                    {
                        Class_params.port_affich.Open();
                    }
                    // "ligne" mode fills two 20-character lines. The first line is the label
                    // followed by "*qty=amount", cut or padded to 20; the second is the total,
                    // right-aligned. Example: "Table chene massif 180" with "*2=500" (6 chars) is
                    // cut to "Table chene ma", giving "Table chene ma*2=500".
                    if (mess == "ligne" && vente_ultraGrid.ActiveRow != null)
                    {
                        string libelle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Value.ToString();
                        string cal = "*" + vente_ultraGrid.ActiveRow.Cells["Qté"].Value.ToString() + "=" + vente_ultraGrid.ActiveRow.Cells["Montant"].Value.ToString();
                        if (cal.Length + libelle.Length > 20)
                        {
                            libelle = libelle.Substring(0, 20 - cal.Length);
                        }
                        while (cal.Length + libelle.Length < 20)
                        {
                            libelle = libelle + " ";
                        }
                        Class_params.port_affich.Write(libelle + cal);
                        string tot = "TOTAL : " + total_ultraLabel.Text;
                        while (tot.Length < 20)
                        {
                            tot = " " + tot;
                        }
                        Class_params.port_affich.Write(tot);
                    }
                    else
                    {
                        // Any other message is padded to 40 characters so it fills both display
                        // lines.
                        string mess2 = mess;
                        while (mess2.Length < 40)
                        {
                            mess2 = mess2 + " ";
                        }
                        Class_params.port_affich.Write(mess2);
                    }
                }
                catch (IOException es)
                {
                    // After an I/O failure the port is dropped, so later calls skip the display
                    // until it is set again; other errors are only logged.
                    ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    Class_params.port_affich = null;
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        /// <summary>
        /// When the quantity is positive, a reader is configured and the article has a vending
        /// reference, it writes a request file fic_gm. The file has the article's rg_ref on the
        /// first line and the quantity on the second.
        /// </summary>
        private int Demander_paquet(int art, decimal qte)
        {
            int n_retour = 0;
            StreamWriter file = null;
            try
            {
                if (qte > 0 && Class_params.lecteur_gm_vending.Trim() != "" && dataset.reference_gm.Select("rg_art=" + art.ToString()).Length > 0)
                {
                    try//pour verif quantite entiere
                    {
                        Convert.ToInt32(qte);
                        // The file is deleted first, so AppendText starts an empty file holding
                        // only this request.
                        if (File.Exists(fic_gm))
                        {
                            File.Delete(fic_gm);
                        }
                        string adr = dataset.reference_gm.Select("rg_art=" + art.ToString())[0]["rg_ref"].ToString().Trim();
                        file = File.AppendText(fic_gm);
                        file.WriteLine(adr);
                        adr = qte.ToString();
                        file.WriteLine(adr);
                        file.Flush();
                    }
                    catch (Exception es)
                    {
                        ClassErreur.Erreur("La quantité renseigné doit être un nombre entier ! \n"+es.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    }



                }
                return n_retour;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return n_retour;
            }
            finally
            {
                // The writer is closed in every case, including after a write error.
                if (file != null) file.Close();
            }
        }




        #region Evènements de la grille



        /// <summary>
        /// When no rows are being added from code, the activated cell enters edit mode if it can.
        /// Otherwise a Tab is sent to move past it, with appel_client cleared around the send.
        /// </summary>
        private void Vente_ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                vente_ultraGrid.Focus();
                if (ajout_ligne_auto == false)
                {
                    if (vente_ultraGrid.ActiveCell.CanEnterEditMode)
                    {
                        vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        appel_client = false;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        appel_client = true;
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Vente_ultraGrid_AfterRowInsert(object sender, RowEventArgs e)
        {
            try
            {
                // The new row's line cell gets the row count, which includes the new row, so a
                // third row shows 3.
                e.Row.Cells["ligne"].Value = vente_ultraGrid.Rows.Count;
                e.Row.Cells["ligne"].Activate();
                Bloquer_col_montant_remise(e.Row);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }







        private void Vente_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key first puts an editable active cell into edit mode, so typing goes
                // straight into the cell.
                if (vente_ultraGrid.ActiveCell != null
                && vente_ultraGrid.ActiveCell.CanEnterEditMode && !vente_ultraGrid.ActiveCell.IsInEditMode)
                {
                    vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
                {

                    // Enter on a non-empty label makes the label column editable, logs "tab7 " in
                    // mess_tab and moves on with Tab.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Libelle" && vente_ultraGrid.ActiveCell.Text.Trim() != "")
                    {
                        vente_ultraGrid.DisplayLayout.Bands[0].Columns["Libelle"].CellActivation = Activation.AllowEdit;
                        mess_tab += "tab7 ";
                        appel_client = false;
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                        appel_client = true;
                    }
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Qté"
                       || vente_ultraGrid.ActiveCell.Column.Key == "Remise"
                       || vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                    {
                        // A typed point is replaced by a comma in numeric cells; for example,
                        // "12.5" is stored as "12,5".
                        vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text.Replace(".", ",");
                    }
                    // Enter in Référence searches the typed article. On an empty reference with at
                    // least one article row above the entry row, it closes the sale: as a quote
                    // when _devis is set, otherwise through FinVente.
                    if (vente_ultraGrid.ActiveCell.Column.Key == "Référence")
                    {
                        if (vente_ultraGrid.ActiveCell.Text != "")
                        {
                            ChercherArt();
                        }
                        else
                        {
                            if (vente_ultraGrid.Rows.Count > 1)
                            {
                                if (_devis)
                                {
                                    Valider_transaction(true);
                                }
                                else
                                {
                                    FinVente();
                                }
                            }
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            // A zero quantity is refused. Non-numeric text throws FormatException,
                            // which is handled at the end with a prompt to enter a number.
                            if (Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text) != 0)
                            {
                                vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;
                                // An article whose management code is "N" and whose price is 0 in
                                // the search data needs its amount typed, so focus jumps to
                                // Montant on the last row. Otherwise the vending request is
                                // written and a new line starts.
                                if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_code_gestion"].ToString() == "N"
                                    && Convert.ToDecimal(rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_puvttc"]) == 0)
                                {
                                    vente_ultraGrid.ActiveCell = vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Montant"];

                                }
                                else if (Demander_paquet(Convert.ToInt32(vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value), Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Qté"].Text)) >= 0)
                                {
                                    Nouvelle_ligne();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                            }
                        }
                        else
                        {
                            // With no article on the row, focus goes back to the line cell.
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                    }
                    else if (vente_ultraGrid.ActiveCell.Column.Key == "Montant")
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["art_id"].Value != null)
                        {
                            vente_ultraGrid.ActiveCell.Value = vente_ultraGrid.ActiveCell.Text;
                            // An article of type "C" cannot be left at amount 0, so focus returns
                            // to Qté. Any other case starts a new line with appel_client cleared.
                            if (rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveCell.Row.Cells["art_id"].Value.ToString())[0]["art_type"].ToString() == "C"
                                && Convert.ToDecimal(vente_ultraGrid.ActiveCell.Value) == 0)
                            {
                                vente_ultraGrid.ActiveCell.Row.Cells["Qté"].Activate();
                            }
                            else
                            {
                                appel_client = false;
                                Nouvelle_ligne();
                                appel_client = true;
                            }
                        }
                        else
                        {
                            vente_ultraGrid.ActiveRow.Cells["ligne"].Activate();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Tab
                    && vente_ultraGrid.ActiveCell.Column.Key == "Référence"
                     && vente_ultraGrid.ActiveCell.Text.Trim() == "")
                {
                    if (Class_societe._type_societe == "meuble")
                    {
                        if (e.Control)
                        {
                        }
                    }
                    else
                    {
                        // Outside furniture shops, Tab on an empty reference is swallowed; if
                        // appel_client was cleared, it is set back to true.
                        e.SuppressKeyPress = true;
                        if (appel_client)
                        {
                            e.SuppressKeyPress = true;
                        }
                        else
                        {
                            appel_client = true;
                        }
                    }
                }
                else if (e.KeyCode == Keys.Back
                    && vente_ultraGrid.ActiveCell.Column.Key == "Référence"
                    && vente_ultraGrid.ActiveCell.Text.Trim() == "")
                {
                    // Backspace on an empty reference opens the sales view.
                    Visu_ventes();
                }
                else if (e.KeyCode == Keys.Prior && vente_ultraGrid.ActiveCell.Column.Key == "Qté")
                {
                    // Page Up in Qté jumps to the discount cell, but only for user levels below 6.
                    if (Class_user._niveau < 6)
                    {
                        vente_ultraGrid.ActiveRow.Cells["Remise"].Activate();
                    }
                }
                else if (e.Control)
                {
                    // Ctrl+minus or Ctrl+6 on the trailing row deletes the article row just above
                    // it without a prompt, then returns to Référence. This needs a user level
                    // below _niveau_echap and at least 2 rows; with 4 rows, the row at index 2 is
                    // removed.
                    if (e.KeyCode == System.Windows.Forms.Keys.OemMinus || e.KeyCode == Keys.D6)
                    {
                        if (Class_user._niveau < Class_params._niveau_echap)
                        {
                            if (vente_ultraGrid.ActiveRow.Index == vente_ultraGrid.Rows.Count - 1 && vente_ultraGrid.Rows.Count >= 2)
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 2].Delete(false);
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["Référence"].Activate();
                                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                            }
                        }
                    }
                }
            }
            catch (FormatException es)
            {
                // A non-numeric entry is logged, the user is told to type a number, and the cell
                // goes back into edit mode.
                ClassErreur.Erreur(es.ToString(), Class_societe._nom_courant + " " + Program.maj);
                MessageBox.Show("Il faut entrer un nombre !");
                vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
    }
}
