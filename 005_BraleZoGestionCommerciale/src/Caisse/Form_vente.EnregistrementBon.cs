/*
 * Saves the sale grid as an order ticket in one database transaction, prints it, and loads
 * reservation items back into the same grid. Each save method opens a connection and transaction,
 * asks for the customer when needed and for delivery date, label and state through dialogs, then
 * writes the bon_commande header, the optional label row, one elem_bon_commande row per grid line
 * and, when enabled, best-before rows, before committing, calling ImprimerBon and then
 * ResetGrille. A new ticket takes the next number inside its workstation's range; a ticket already
 * identified by _bon_id has its label, best-before and item rows deleted and rewritten from the
 * grid. Charger_elem_resa fills the grid from a reservation and keeps _res_id and _accompte on the
 * form, and Reservation opens the reservation window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.caisse.reservations;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        #region Ancienne méthode enregistrement
        /// <summary>
        /// Older save path that handles new and existing tickets in two separate branches, each
        /// with its own header insert or update, item rewrite, commit, print and grid reset. The
        /// new number stays in the local nouv_id and the customer in the local id_client; neither
        /// is written to _bon_id or num_cli.
        /// </summary>
        private void EnregistrerBonCommandeAncien()
        {
            DateTime d = new DateTime();
            string libelle = "";
            int etat = 0;
            // Each call builds its own database object from the Class_var connection settings; its
            // command and parameter collection are shared by every statement below, so a parameter
            // added once stays available to all later commands in this call.
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            // The transaction is attached to the command before any statement runs, so every
            // insert, update and delete of this call commits or rolls back together.
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                // _bon_id of 0 means the grid holds a ticket that has never been saved; any other
                // value is the number of the ticket being edited.
                if (_bon_id == 0)//nouveau bon
                {
                    int id_client = 0;
                    // With no customer set on the form, the clli search dialog opens with an empty
                    // search box; cancelling shows a message and leaves before any row is written.
                    if (cli == null)
                    {
                        clli.recherche_ultraTextEditor.Text = "";
                        if (clli.ShowDialog() == DialogResult.OK)
                        {
                            id_client = clli.num_cli;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez sélectionner un client crédit ! Enregistrement du bon annulé.");
                            return;
                        }
                    }
                    else
                    {
                        // When cli is set, its cli_id is used directly and no dialog is shown.
                        id_client = cli.cli_id;
                        string adr1 = cli.nom;
                        string adr2 = cli.adr1;
                        string adr3 = cli.adr2;
                        string vil = cli.cpost + " " + cli.ville;
                    }

                    // The dialog supplies delivery date, free label and state; cancelling ends the
                    // save before a number is chosen or any row is written.
                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc ib = new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc())
                    {
                        if (ib.ShowDialog() == DialogResult.OK)
                        {
                            d = ib._date_liv;
                            libelle = ib.libelle;
                            etat = ib.etat;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }

                    //on cherche un nouveau num de bon

                    int nb = 10000000;
                    // Each workstation numbers its tickets inside its own block of nb values: for
                    // num_poste 3 the query looks for the highest bc_id strictly between
                    // 30,000,000 and 40,000,000.
                    bd.Cmd.CommandText = "select max(bc_id) from bon_commande where bc_id>@num1 and bc_id<@num2";
                    bd.AjouterParam("@num1", Class_params.num_poste * nb);
                    bd.AjouterParam("@num2", (Class_params.num_poste + 1) * nb);


                    // Default for an empty block, e.g. 30,000,001 for workstation 3. When the
                    // block has no ticket, max returns NULL, converting DBNull throws, and the
                    // empty catch keeps this default; otherwise the highest number plus one is
                    // used, e.g. 30,000,041 after 30,000,040.
                    int nouv_id = Class_params.num_poste * nb + 1;
                    try
                    {
                        nouv_id = (Convert.ToInt32(bd.Cmd.ExecuteScalar())) + 1;
                    }
                    catch (Exception)
                    {

                    }
                    // Called with the current user id on this same database object, before the
                    // writes of the transaction.
                    BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                    bd.AjouterParam("@bc_id", nouv_id);
                    // bc_date is the moment of saving, while bc_date_liv comes from the dialog;
                    // bc_date_valid and bc_vendeur are written as NULL.
                    bd.AjouterParam("@bc_date", DateTime.Now);
                    bd.AjouterParam("@bc_cli", id_client);
                    bd.AjouterParam("@bc_util", BraleZo.Utilisateur.Class_user._id);
                    bd.AjouterParam("@bc_date_valid", DBNull.Value);
                    bd.AjouterParam("@bc_poste", Class_params.num_poste);
                    bd.AjouterParam("@bc_vendeur", DBNull.Value);

                    bd.AjouterParam("@bc_date_liv", d);
                    bd.AjouterParam("@bc_etat", etat);


                    bd.Cmd.CommandText = "insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat)  values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) ";
                    bd.Cmd.ExecuteNonQuery();

                    // The label goes into objet_bon_commande as entry number 1, trimmed, and only
                    // when it is not blank.
                    if (libelle.Trim().Length > 0)
                    {
                        bd.AjouterParam("@lib", libelle.Trim());
                        bd.Cmd.CommandText = "insert into objet_bon_commande (obc_bc,obc_num,obc_libelle)  values (@bc_id,1,@lib) ";
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // The item insert text is kept in a variable because the best-before insert
                    // replaces the command text inside the loop, and it has to be set back before
                    // each item row.
                    string _sel = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva)  values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, @ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";

                    // Every item parameter is declared once with a NULL value because the loop
                    // only assigns values through Parameters[name], which needs each name to exist
                    // already.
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
                        if (row.Index < vente_ultraGrid.Rows.Count - 1)
                        {
                            bd.Cmd.CommandText = _sel;
                            bd.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                            // art_id, Libelle, Qté, montant and PU are read without emptiness
                            // checks, so every saved row needs them filled; ref_id, mt_remise and
                            // DLUO are the cells checked before use.
                            bd.Cmd.Parameters["@ebc_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                            if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 0)
                            {
                                bd.Cmd.Parameters["@ebc_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                            }
                            string lib = row.Cells["Libelle"].Value.ToString().Trim();
                            // The label is trimmed and cut to its first 30 characters before it is
                            // stored.
                            if (lib.Length > 30) lib = lib.Substring(0, 30);
                            bd.Cmd.Parameters["@ebc_libelle"].Value = lib;

                            bd.Cmd.Parameters["@ebc_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                            decimal remise = 0;
                            // A missing or blank discount is stored as 0; any other value is
                            // stored as the mt_remise amount unchanged.
                            if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                            {
                                remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                            }


                            bd.Cmd.Parameters["@ebc_remise"].Value = remise;

                            // The article is loaded through the same database object, inside the
                            // open transaction, to get its family and VAT code; the VAT rate comes
                            // from the first row Class_params.TableTVA returns for that code.
                            ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);
                            int _fam = art.art_famille;
                            decimal tva_taux = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                            decimal mont = Convert.ToDecimal(row.Cells["montant"].Value);
                            // The grid amount includes VAT and the tax-exclusive part is derived
                            // from it: montant 12.00 at 20 % gives 12 / 1.20 = 10.00 and VAT 2.00;
                            // 10.00 at 5.5 % gives 9.4787, rounded to 9.48, so VAT is 0.52. VAT is
                            // the remainder, so HT plus VAT always equals the amount.
                            decimal ht = decimal.Round(mont / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                            decimal _tva = mont - ht;

                            bd.Cmd.Parameters["@ebc_famille"].Value = _fam;
                            bd.Cmd.Parameters["@ebc_ht"].Value = ht;
                            bd.Cmd.Parameters["@ebc_tva"].Value = _tva;

                            bd.Cmd.Parameters["@ebc_ctva"].Value = art.art_tva;
                            // The unit price without VAT is derived from the PU cell the same way,
                            // e.g. PU 6.00 at 20 % gives 5.00. It is rounded on its own, so
                            // ebc_pruht times quantity can differ from ebc_ht by a few cents.
                            bd.Cmd.Parameters["@ebc_pruht"].Value = decimal.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);

                            bd.Cmd.ExecuteNonQuery();

                            // Best-before rows are written only when dateLimite is on,
                            // ne_pas_demander_date_peremption is false and the DLUO cell text is
                            // not blank; they reuse the line, article and quantity parameters of
                            // the item row just inserted.
                            if (Class_params.dateLimite && ne_pas_demander_date_peremption == false)
                            {
                                if (row.Cells["DLUO"].Text.Trim().Length > 0)
                                {
                                    bd.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date)  values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                                    bd.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }


                        }
                    }

                    // The commit comes before printing and resetting the grid, so the ticket stays
                    // saved whatever those later steps do.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    // The printed ticket is the one just created, under its new number.
                    ImprimerBon(nouv_id);

                    ResetGrille();

                }
                else
                {
                    string contact_name = cli_ultraLabel.Text;

                    // For an existing ticket the dialog opens prefilled with the current label,
                    // state and delivery date held in bon_libelle, bon_etat and bon_date_liv.
                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc ic = new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc(bon_libelle, bon_etat, bon_date_liv))
                    {
                        if (ic.ShowDialog() == DialogResult.OK)
                        {
                            d = ic._date_liv;
                            libelle = ic.libelle;
                            etat = ic.etat;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }

                    BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                    bd.AjouterParam("@bc_id", _bon_id);
                    // The customer comes from num_cli as the form already holds it; no customer
                    // dialog is shown when editing.
                    bd.AjouterParam("@bc_cli", num_cli);
                    bd.AjouterParam("@bc_util", BraleZo.Utilisateur.Class_user._id);
                    bd.AjouterParam("@bc_date_valid", DBNull.Value);
                    bd.AjouterParam("@bc_poste", Class_params.num_poste);
                    bd.AjouterParam("@bc_vendeur", DBNull.Value);

                    bd.AjouterParam("@bc_date_liv", d);
                    bd.AjouterParam("@bc_etat", etat);


                    // Only delivery date, state and customer change; the stored bc_date, user and
                    // workstation stay as they were even though parameters for some of them are
                    // added above.
                    bd.Cmd.CommandText = "update bon_commande set bc_date_liv=@bc_date_liv" +
                                                                " ,bc_etat=@bc_etat,bc_cli=@bc_cli " +
                                                                " where bc_id=@bc_id";
                    bd.Cmd.ExecuteNonQuery();

                    // The label row is deleted and then recreated only when the label is not blank.
                    bd.Cmd.CommandText = "delete from  objet_bon_commande where obc_bc=@bc_id and obc_num=1 ";
                    bd.Cmd.ExecuteNonQuery();
                    if (libelle.Trim().Length > 0)
                    {
                        bd.AjouterParam("@lib", libelle.Trim());
                        bd.Cmd.CommandText = "insert into objet_bon_commande (obc_bc,obc_num,obc_libelle)  values (@bc_id,1,@lib) ";
                        bd.Cmd.ExecuteNonQuery();
                    }


                    if (Class_params.dateLimite)
                    {

                        // Best-before rows are cleared only when the setting is on; with it off
                        // the stored ones are left in place.
                        bd.Cmd.CommandText = "delete from commande_date_limite where cdl_bc=@bc_id";
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // All item rows are deleted and rebuilt from the grid, so lines removed from
                    // the grid disappear and the remaining ones are renumbered from 1 in grid
                    // order.
                    bd.Cmd.CommandText = "delete from elem_bon_commande where ebc_bc=@bc_id";
                    bd.Cmd.ExecuteNonQuery();

                    string _sel = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva)  values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, @ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";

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
                        if (row.Index < vente_ultraGrid.Rows.Count - 1)
                        {

                            bd.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                            bd.Cmd.Parameters["@ebc_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                            // A reference is stored only when it is above 0, as in the other
                            // save paths.
                            if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 0)
                            {
                                bd.Cmd.Parameters["@ebc_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                            }
                            string lib = row.Cells["Libelle"].Value.ToString().Trim();
                            if (lib.Length > 30) lib = lib.Substring(0, 30);
                            bd.Cmd.Parameters["@ebc_libelle"].Value = lib;

                            bd.Cmd.Parameters["@ebc_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                            decimal remise = 0;
                            if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                            {
                                remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                            }


                            bd.Cmd.Parameters["@ebc_remise"].Value = remise;

                            ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);
                            int _fam = art.art_famille;
                            decimal tva_taux = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                            decimal mont = Convert.ToDecimal(row.Cells["montant"].Value);
                            decimal ht = decimal.Round(mont / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                            decimal _tva = mont - ht;

                            bd.Cmd.Parameters["@ebc_famille"].Value = _fam;
                            bd.Cmd.Parameters["@ebc_ht"].Value = ht;
                            bd.Cmd.Parameters["@ebc_tva"].Value = _tva;

                            bd.Cmd.Parameters["@ebc_ctva"].Value = art.art_tva;
                            bd.Cmd.Parameters["@ebc_pruht"].Value = decimal.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);

                            // In this branch the command text is set just before the insert, after
                            // every parameter value of the row is filled.
                            bd.Cmd.CommandText = _sel;
                            bd.Cmd.ExecuteNonQuery();

                            // The best-before rows deleted above are rewritten after each line.
                            if (Class_params.dateLimite && ne_pas_demander_date_peremption == false)
                            {
                                if (row.Cells["DLUO"].Text.Trim().Length > 0)
                                {
                                    bd.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date)  values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                                    bd.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();


                    // Printed under the ticket's existing number.
                    ImprimerBon(_bon_id);

                    ResetGrille();

                }

            }

            catch (Exception e)
            {
                // Any failure is logged with the company name and Program.maj and the whole
                // transaction is undone, so header, label, item and best-before writes of this
                // call are all discarded together.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }

            finally
            {

                // The connection is closed again on every path, including the early returns after
                // a cancelled dialog.
                bd.Cmd.Connection.Close();

            }


        }
        #endregion


        /// <summary>
        /// enregistrement des références qui composent le bon de commande ou la vente 
        /// </summary>
        private void EnregistrerBonCommande()
        {
            // Current save path: the branch only settles the ticket number, customer and dialog
            // values, and one shared flow then writes the header and rewrites label, best-before
            // and item rows for new and existing tickets alike. Unlike the older path it stores
            // the new number in _bon_id and the customer in num_cli instead of locals.
            DateTime d = DateTime.Today;
            string libelle = "";
            int etat = 0;
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            // Everything below, including the dialogs, runs while this one transaction is open.
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                if (_bon_id == 0)//nouveau bon
                {
                   
                    // The customer chosen in the clli dialog, or taken from cli, is kept in
                    // num_cli, which the header statement reads further down.
                    if (cli == null)
                    {
                        clli.recherche_ultraTextEditor.Text = "";
                        if (clli.ShowDialog() == DialogResult.OK)
                        {
                            num_cli = clli.num_cli;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez sélectionner un client crédit ! Enregistrement du bon annulé.");
                            return;
                        }
                    }
                    else
                    {
                        num_cli = cli.cli_id;
                    }

                    // Cancelling this dialog ends the save before a number is chosen or any row is
                    // written.
                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc ib = new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc())
                    {
                        if (ib.ShowDialog() == DialogResult.OK)
                        {
                            d = ib._date_liv;
                            libelle = ib.libelle;
                            etat = ib.etat;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }

                    //on cherche un nouveau num de bon

                    int nb = 10000000;
                    // Same numbering as the older path: the highest bc_id strictly between
                    // num_poste × nb and (num_poste + 1) × nb, plus one.
                    bd.Cmd.CommandText = "select max(bc_id) from bon_commande where bc_id>@num1 and bc_id<@num2";
                    bd.AjouterParam("@num1", Class_params.num_poste * nb);
                    bd.AjouterParam("@num2", (Class_params.num_poste + 1) * nb);


                    // _bon_id gets the first number of the block before the query, e.g. 20,000,001
                    // for workstation 2, and keeps it when the block is empty and converting the
                    // NULL max throws. If a later step fails, _bon_id keeps the number after the
                    // rollback, so a new attempt takes the existing-ticket branch and the header
                    // statement below inserts it.
                    _bon_id = Class_params.num_poste * nb + 1;
                    try
                    {
                        _bon_id = (Convert.ToInt32(bd.Cmd.ExecuteScalar())) + 1;
                    }
                    catch (Exception)
                    {

                    }
                }


                else
                {

                    // Editing asks only for the dialog values, prefilled from the current ticket;
                    // num_cli is used as the form holds it.
                    using (BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc ic = new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc(bon_libelle, bon_etat, bon_date_liv))
                    {
                        if (ic.ShowDialog() == DialogResult.OK)
                        {
                            d = ic._date_liv;
                            libelle = ic.libelle;
                            etat = ic.etat;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }

                }



                // Called with the current user id on this database object before the writes below.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                bd.AjouterParam("@bc_id", _bon_id);
                // @bc_date is used only when the header is inserted; on update the stored date is
                // kept.
                bd.AjouterParam("@bc_date", DateTime.Now);
                bd.AjouterParam("@bc_cli", num_cli);
                bd.AjouterParam("@bc_util", BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@bc_date_valid", DBNull.Value);
                bd.AjouterParam("@bc_poste", Class_params.num_poste);
                bd.AjouterParam("@bc_vendeur", DBNull.Value);

                bd.AjouterParam("@bc_date_liv", d);
                bd.AjouterParam("@bc_etat", etat);

                //update si existe déjà pour gérer modif BC

                bd.Cmd.CommandText = " if not exists ( select bc_id from bon_commande where bc_id=@bc_id )  insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat)  values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) " +
                                        " else  update bon_commande set bc_date_liv=@bc_date_liv" +
                                                                " ,bc_etat=@bc_etat,bc_cli=@bc_cli " +
                                                                " where bc_id=@bc_id";
                // The T-SQL if not exists ... else picks insert or update on the server, so a new
                // number and an edited ticket both go through this one statement; the update
                // changes only delivery date, state and customer.
                bd.Cmd.ExecuteNonQuery();

                // Deleting entry 1 first means a label cleared in the dialog removes the stored
                // one, and a new label replaces the old one instead of adding a second entry 1.
                bd.Cmd.CommandText = "delete from  objet_bon_commande where obc_bc=@bc_id and obc_num=1 ";
                bd.Cmd.ExecuteNonQuery();

                if (libelle.Trim().Length > 0)
                {
                    bd.AjouterParam("@lib", libelle.Trim());
                    bd.Cmd.CommandText = "insert into objet_bon_commande (obc_bc,obc_num,obc_libelle)  values (@bc_id,1,@lib) ";
                    bd.Cmd.ExecuteNonQuery();
                }


                if (Class_params.dateLimite)
                {

                    bd.Cmd.CommandText = "delete from commande_date_limite where cdl_bc=@bc_id";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Item rows are replaced as a whole; for a newly numbered ticket this delete finds
                // nothing.
                bd.Cmd.CommandText = "delete from  elem_bon_commande where ebc_bc=@bc_id ";
                bd.Cmd.ExecuteNonQuery();

                string _sel = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva)  values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, @ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";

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


                // As in the older path, the grid's last row is skipped and lines are numbered from
                // 1 in grid order.
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {

                    if (row.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        // The command text is reset at the start of each pass because the
                        // best-before insert below replaces it.
                        bd.Cmd.CommandText = _sel;
                        bd.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                        bd.Cmd.Parameters["@ebc_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                        if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value && Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 0)
                        {
                            bd.Cmd.Parameters["@ebc_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                        }
                        else
                        {
                            bd.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                        }
                        // Labels longer than 30 characters are cut after trimming, e.g. a
                        // 42-character label keeps its first 30.
                        string lib = row.Cells["Libelle"].Value.ToString().Trim();
                        if (lib.Length > 30) lib = lib.Substring(0, 30);
                        bd.Cmd.Parameters["@ebc_libelle"].Value = lib;

                        bd.Cmd.Parameters["@ebc_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                        decimal remise = 0;
                        if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                        {
                            remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                        }


                        bd.Cmd.Parameters["@ebc_remise"].Value = remise;

                        ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);
                        int _fam = art.art_famille;
                        // TableTVA must return at least one row for the article's VAT code;
                        // Rows[0] throws otherwise and the whole save rolls back.
                        decimal tva_taux = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                        decimal mont = Convert.ToDecimal(row.Cells["montant"].Value);
                        // Example: montant 25.00 at 10 % gives 25 / 1.10 = 22.7272, rounded to
                        // 22.73, and VAT 2.27.
                        decimal ht = decimal.Round(mont / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                        decimal _tva = mont - ht;

                        bd.Cmd.Parameters["@ebc_famille"].Value = _fam;
                        bd.Cmd.Parameters["@ebc_ht"].Value = ht;
                        bd.Cmd.Parameters["@ebc_tva"].Value = _tva;

                        bd.Cmd.Parameters["@ebc_ctva"].Value = art.art_tva;
                        // The unit price without VAT is rounded separately from the line HT, so
                        // the two need not match exactly for quantities above 1.
                        bd.Cmd.Parameters["@ebc_pruht"].Value = decimal.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);

                        bd.Cmd.ExecuteNonQuery();

                        if (Class_params.dateLimite && ne_pas_demander_date_peremption == false)
                        {
                            if (row.Cells["DLUO"].Text.Trim().Length > 0)
                            {
                                bd.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date)  values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                                // AjouterParam adds @DL on the first line that has a date and
                                // only updates its value on the next ones.
                                bd.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // The commit precedes printing and the grid reset, so the ticket stays saved
                // whatever those steps do.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();


                // ImprimerBon catches and logs its own errors, so a print failure does not reach
                // the catch below.
                ImprimerBon(_bon_id);

                ResetGrille();

                 
                
            }

            catch (Exception e)
            {
                // Any failure is logged and the transaction is rolled back, so none of this call's
                // header, label, item or best-before writes remain.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }

            finally
            {

                // Closes the connection on every path, including the early returns after a
                // cancelled dialog.
                bd.Cmd.Connection.Close();

            }

        }


        /// <summary>
        /// impression d'un bon de cmde
        /// </summary>
        /// <param name="bc_id"></param>
        private void ImprimerBon(int bc_id)
        {
            // Any exception while printing is logged and not rethrown, so the caller goes on to
            // ResetGrille.
            try
            {
                // Opens Form_edit_fac_remise modally for the given ticket number with the two
                // flags false and true.
                Form_edit_fac_remise f = new Form_edit_fac_remise(bc_id, false, true);
                f.ShowDialog();
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the reservation window for the current caisse and sous_caisse, then puts the focus
        /// back into the sale grid; errors are logged and not rethrown.
        /// </summary>
        private void Reservation()
        {
            try
            {
                Form_reservations f = new Form_reservations(caisse, sous_caisse);
                // The IsDisposed check skips ShowDialog for a form that is already disposed once
                // constructed.
                if (!f.IsDisposed)
                {
                    f.ShowDialog();
                }
                // Activates the current grid cell whether the window was shown or skipped.
                vente_ultraGrid.PerformAction(UltraGridAction.ActivateCell);


            }

            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Loads the items of reservation res_id into the sale grid as new rows and keeps its
        /// deposit in _accompte. _res_id is cleared again when the reservation is not found.
        /// </summary>
        public void Charger_elem_resa(int res_id)
        {
            try
            {
                // Automatic row handling and the customer prompt are turned off while rows are
                // added from code, and turned back on at the end whatever happens.
                ajout_ligne_auto = true;
                appel_client = false;
                // Besides the not-found case, the catch below also sets _res_id back to 0 on any
                // error.
                _res_id = res_id;
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
              
                //charger les elem_resa
                bd.AjouterParam("@res_id",res_id);
                // Both queries share the @res_id parameter; the item query joins article to get
                // label, type and current TTC price for each item.
                bd.Cmd.CommandText = "select * from reservation_client where res_id=@res_id";
                DataTable tbl_res = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The adapter reuses bd.Cmd, so it runs whatever command text is set just before
                // each Fill.
                bd.DataAdapter.Fill(tbl_res);
                bd.Cmd.CommandText = " select * from elem_reservation_client join article on art_id=erc_art where erc_res=@res_id";
                DataTable tbl_elem_res = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tbl_elem_res);

                // With no reservation row, nothing is added to the grid, even if item rows were
                // returned.
                if (tbl_res.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de réservation trouvée avec le n° " + res_id.ToString());
                    _res_id = 0;
                }
                else
                {
                    DataRow draToPass = tbl_res.Rows[0];
                    // A NULL deposit makes this conversion throw, which sends control to the catch
                    // and resets _res_id.
                    _accompte = Convert.ToDecimal(draToPass["res_accompte"]);

                    foreach (DataRow dr in tbl_elem_res.Rows)
                    {
                        // Each reservation item becomes a new row in band 0, with art_id set
                        // before the other cells.
                        UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row.Cells["art_id"].Value = dr["erc_art"];
                        string libelle = dr["art_libelle"].ToString();

                        string lib_ajout = "";
                        string ref_lib = "";

                        // ref_id is set only when erc_ref is not blank; for articles of type "V",
                        // size and colour labels are appended to the article label and the shown
                        // reference code comes from ref_article.
                        if (dr["erc_ref"].ToString().Trim() != "")
                        {
                            row.Cells["ref_id"].Value = dr["erc_ref"];

                            if (dr["art_type"].ToString().Trim() == "V")
                            {
                                // @pv_art and @pv_ref are added only for the first clothing item;
                                // later items just change their values, since the names must stay
                                // unique in the collection.
                                if (!bd.Cmd.Parameters.Contains("@pv_art"))
                                {
                                    bd.AjouterParam("@pv_art", dr["erc_art"]);
                                    bd.AjouterParam("@pv_ref", dr["erc_ref"]);
                                }
                                bd.Cmd.Parameters["@pv_art"].Value = dr["erc_art"];
                                bd.Cmd.Parameters["@pv_ref"].Value = dr["erc_ref"];
                                bd.Cmd.CommandText = "select * from prop_vetement  join taille on taille_id=pv_taille join couleur on pv_couleur=coul_id  join ref_article on ra_art=pv_art and ra_id=pv_ref   where pv_art=@pv_art and pv_ref=@pv_ref";
                                DataTable tbl_ref = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(tbl_ref);
                                // When no matching row is found, the label stays the plain article
                                // label and Référence stays blank.
                                if (tbl_ref.Rows.Count > 0)
                                {

                                    lib_ajout = " " + tbl_ref.Rows[0]["taille_libelle"].ToString() + " " + tbl_ref.Rows[0]["coul_libelle"].ToString();
                                    ref_lib = tbl_ref.Rows[0]["ra_ref"].ToString();
                                }
                            }
                        }
                        row.Cells["Référence"].Value = ref_lib;
                        row.Cells["Libelle"].Value = libelle + lib_ajout;
                        // PU and art_puvttc take the article's current TTC price while Montant
                        // takes the price stored with the reservation item, so Montant can differ
                        // from PU times Qté.
                        row.Cells["PU"].Value = dr["art_puvttc"];
                        row.Cells["art_puvttc"].Value = dr["art_puvttc"];
                        row.Cells["Qté"].Value = dr["erc_qte"];
                        row.Cells["Montant"].Value = dr["erc_prix_ttc"];
                    }
                    // A final empty row follows the items; it is the last grid row, which the save
                    // methods leave out.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
            }
            catch(Exception exception)
            {
                // Any error, including a failed conversion on one item, leaves the rows already
                // added in the grid but clears _res_id.
                _res_id = 0;
                BraleZo.RecupErreur.ClassErreur.Erreur(exception.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                appel_client = true;
                ajout_ligne_auto = false;
            }
        }
    }
}
