/*
 * Saves the touch sales grid as a quote (devis) or an order slip (bon_commande), and also handles
 * a second-price prompt, opening another register window, quote mode and closing. Each save opens
 * one connection and transaction and reads the client. It takes a new id from a per-poste band of
 * 10,000,000 and writes the header, then one line per grid row except the last, deriving excl-tax
 * amounts from each row's TTC montant. It then commits, prints and resets the grid. Errors are
 * reported through ClassErreur and are not rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using Zen.Barcode;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.caisse.ventes;
using System.Data.SqlClient;
using BraleZo.Printings;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// The prompt appears only when dt_prix_2 holds at least one row for this article. When the
        /// dialog returns OK, its _prix replaces the PU cell of the grid's active row. Cancelling
        /// leaves the price unchanged.
        /// </summary>
        private void Prix2(int art_id)
        {
            try
            {
                if (dt_prix_2.Select("pa2_art=" + art_id.ToString()).Length > 0)
                {
                    GestionCommerciale.caisse.ventes.Form_demande_prix_2 f = new BraleZo.GestionCommerciale.caisse.ventes.Form_demande_prix_2(art_id);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        vente_ultraGrid.ActiveRow.Cells["PU"].Value = f._prix;
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// The new window gets the same caisse and sous_caisse values and the same MDI parent. It
        /// is shown and activated only if its constructor has not already disposed it.
        /// </summary>
        private void Nvocaisse()
        {
            try
            {
                Form_vente_tactile_2 f = new Form_vente_tactile_2(caisse, sous_caisse);
                if (!f.IsDisposed)
                {
                    f.MdiParent = this.MdiParent;
                    f.Show();
                    f.Activate();
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        /// <summary>
        /// Toggles quote mode on the _devis flag. Entering quote mode recolours the grid with
        /// coul_devis and writes DEVIS in the client balance label.
        /// </summary>
        private void Vdevis()
        {
            try
            {
                if (!_devis)
                {
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    _devis = true;
                    cli_solde_ultraLabel.Text = "DEVIS";

                }
                else
                {
                    // The flag is cleared before the mode method runs. Vcomptant or Vcredit is
                    // chosen by the comptant flag, so the display returns to the cash or credit
                    // layout that was active.
                    _devis = false;
                    if (comptant) Vcomptant();
                    else Vcredit();
                }

            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// The connection and transaction are opened before the try block. Every statement below
        /// runs on bd.Cmd inside that one transaction, so a failure on any line rolls back the
        /// header and all earlier lines together.
        /// </summary>
        private void Enregistrer_devis()
        {

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),Class_var.Get_serveur(),Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                string nom = "";
                int cli_id = 0;
                string adr1 = "";
                string adr2 = "";
                string adr3 = "";

                // With no current client, the name and address dialog is used. Only a positive
                // _cc_id links the quote to a client. If the dialog is cancelled, the quote is
                // still saved with empty name and address and a NULL dev_cli. adr3 is never filled
                // in this branch.
                if (cli == null)
                {
                    Form_demande_nom_adresse f = new Form_demande_nom_adresse(false);
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (f._cc_id > 0) cli_id = f._cc_id;
                        nom = f._nom;
                        adr1 = f._adr1;
                        adr2 = f._adr2;
                    }

                }
                else
                {
                    cli_id = cli.cli_id;
                    nom = cli.nom;
                    adr1 = cli.adr1;
                    adr2 = cli.adr2;
                    // For a known client, the third address line is built as postcode, a space,
                    // then town.
                    adr3 = cli.cpost + " " + cli.ville;

                }

                // The highest id inside the poste's band is taken. Example: poste 3 searches
                // strictly between 30,000,000 and 40,000,000. A max of 30,000,041 gives nb =
                // 30,000,042.
                bd.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";

                bd.AjouterParam("@num1", Class_params.num_poste * 10000000);
                bd.AjouterParam("@num2", (Class_params.num_poste + 1) * 10000000);
                // Fallback for a poste with no quote yet. MAX returns NULL, Convert.ToInt32 of
                // DBNull throws, the empty catch swallows it, and nb stays at 30,000,001 for poste
                // 3.
                int nb = Class_params.num_poste * 10000000 + 1;
                try
                {
                    nb = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                }
                catch (Exception) { }
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@dev_id", nb);
                bd.AjouterParam("@dev_date", DateTime.Now);
                if (cli_id > 0)
                {
                    bd.AjouterParam("@dev_cli", cli_id);
                }
                else
                {
                    bd.AjouterParam("@dev_cli", DBNull.Value);

                }
                bd.AjouterParam("@dev_fac", DBNull.Value);
                bd.AjouterParam("@dev_bl", DBNull.Value);
                bd.AjouterParam("@dev_util", Class_user._id);
                // The validation date is set to the creation time, and dev_type is an empty
                // string.
                bd.AjouterParam("@dev_date_valid", DateTime.Now);
                bd.AjouterParam("@dev_type", "");
                bd.AjouterParam("@dev_poste", Class_params.num_poste);
                bd.AjouterParam("@dev_nom", nom);
                bd.AjouterParam("@dev_adresse_1", adr1);
                bd.AjouterParam("@dev_adresse_2", adr2);
                bd.AjouterParam("@dev_adresse_3", adr3);
                bd.Cmd.CommandText = "insert into devis (dev_id,dev_date,dev_cli,dev_fac,dev_bl, dev_util,dev_date_valid,dev_type,dev_poste,dev_nom,dev_adresse_1,dev_adresse_2,dev_adresse_3)  values (@dev_id,@dev_date,@dev_cli,@dev_fac,@dev_bl, @dev_util,@dev_date_valid,@dev_type,@dev_poste,@dev_nom,@dev_adresse_1,@dev_adresse_2,@dev_adresse_3) ";
                bd.Cmd.ExecuteNonQuery();


                bd.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva)  values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";


                // The line parameters are registered once with DBNull. The loop then only
                // overwrites their values and reuses the same insert command for every row.
                bd.AjouterParam("@ed_ligne", DBNull.Value);
                bd.AjouterParam("@ed_art", DBNull.Value);
                bd.AjouterParam("@ed_ref", DBNull.Value);
                bd.AjouterParam("@ed_libelle", DBNull.Value);
                bd.AjouterParam("@ed_famille", DBNull.Value);
                bd.AjouterParam("@ed_qte", DBNull.Value);
                bd.AjouterParam("@ed_pruht", DBNull.Value);
                bd.AjouterParam("@ed_ht", DBNull.Value);
                bd.AjouterParam("@ed_tva", DBNull.Value);
                bd.AjouterParam("@ed_remise", DBNull.Value);
                bd.AjouterParam("@ed_ctva", DBNull.Value);

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // The grid's last row is never saved. Only indexes 0 to Count-2 are written,
                    // and ed_ligne is numbered from 1.
                    if (row.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        bd.Cmd.Parameters["@ed_ligne"].Value = row.Index + 1;
                        bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                        // In quotes, the reference column is always written as 1, whatever the
                        // row's ref_id.
                        bd.Cmd.Parameters["@ed_ref"].Value = 1;
                        string lib = row.Cells["Libelle"].Value.ToString().Trim();
                        // Labels longer than 30 characters are cut to their first 30 characters.
                        if (lib.Length > 30) lib = lib.Substring(0, 30);
                        bd.Cmd.Parameters["@ed_libelle"].Value = lib;
                        bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());
                        decimal mt_rem = 0;
                        // A null, DBNull or blank discount cell counts as a discount of 0.
                        if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "") mt_rem = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                        bd.Cmd.Parameters["@ed_remise"].Value = mt_rem;

                        // The article and its VAT rate are read from the in-memory gestion_comm1
                        // tables. If either Select finds nothing, indexing [0] throws and the
                        // whole quote is rolled back.
                        System.Data.DataRow rowA = Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0];
                        int art_famille = Convert.ToInt32(rowA["art_famille"]);
                        decimal TVA = Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id="+rowA["art_tva"].ToString())[0]["tva_taux"]);

                        decimal ttc = Convert.ToDecimal(row.Cells["montant"].Value);
                        // Example: montant 12.00 at 20% gives 12 / 1.20 = 10.00 HT and 2.00 VAT.
                        // At 5.5%, 10.00 / 1.055 = 9.478… rounds to 9.48 HT and leaves 0.52 VAT.
                        // Because VAT is the remainder, HT plus VAT always equals the TTC amount.
                        decimal ht_ = Math.Round((ttc / (1 + (TVA / 100M))), 2, MidpointRounding.AwayFromZero);
                        decimal tva_ = ttc - ht_;

                        bd.Cmd.Parameters["@ed_famille"].Value = art_famille;
                        bd.Cmd.Parameters["@ed_ht"].Value = ht_;
                        bd.Cmd.Parameters["@ed_tva"].Value = tva_;
                        bd.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(rowA["art_tva"]);
                        // The unit price is converted the same way but rounded on its own.
                        // Quantity times ed_pruht can therefore differ from ed_ht by rounding.
                        bd.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + (TVA / 100M)), 2, MidpointRounding.AwayFromZero); ;
                        bd.Cmd.ExecuteNonQuery();
                    }
                }

                // Printing and clearing the grid happen only after the commit and the connection
                // close. The grid is reset once the print dialog is closed.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                Imprimer_devis(nb);
                Reset_grille();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();

            }
        }

        /// <summary>
        /// Shows the quote edit form for the given id modally, so the caller waits until it is
        /// closed.
        /// </summary>
        private void Imprimer_devis(int dev_id)
        {
            try
            {
                Form_edit_devis f = new Form_edit_devis(dev_id);
                f.ShowDialog();
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }

        }

        /// <summary>
        /// Returns true only on the path that disposes the window. Answering No, an exception, or
        /// refusal because of pending lines returns false. No is the default button.
        /// </summary>
        private bool Fermer()
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ?", "CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No) return false;

                // Only users whose level reaches _niveau_echap go through the pending-sale check.
                // Lower levels skip straight to the closing steps.
                if (Class_user._niveau >= GestionCommerciale.Class_params._niveau_echap)
                {
                    // The grid counts as holding a sale when its first row has a non-blank art_id
                    // text.
                    if (vente_ultraGrid.Rows.Count >= 1 && vente_ultraGrid.Rows[0].Cells["art_id"].Text.Trim().Length > 0)
                    {
                        try
                        {
                            // A connection is opened and closed at once, only to test that the
                            // database can be reached. If it opens, closing is refused while lines
                            // remain.
                            ClassBD bd = new ClassBD(GestionCommerciale.Class_var.Get_bd_type(), GestionCommerciale.Class_var.Get_catalog(), GestionCommerciale.Class_var.Get_serveur(), GestionCommerciale.Class_var.Get_instance(),3);
                            bd.Cmd.Connection.Open();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Vous ne pouvez pas fermer cette fenètre car il y a des ventes non validées !");
                            return false;
                        }
                        catch (System.Exception)
                        {
                            // When the database cannot be reached, the window is disposed anyway.
                            // Execution then continues to the common closing steps below, so
                            // Afficher and Dispose run a second time.
                            MessageBox.Show("Pas de connexion à la base de donnée , fermeture de la fenêtre...");
                            Afficher("      BONJOUR");
                            this.Dispose();
                        }
                    }
                }


                if (deuxieme_Ecran != null)
                {
                    // fermer is set on the second screen before Close is called on it.
                    deuxieme_Ecran.fermer = true;
                    deuxieme_Ecran.Close();
                    deuxieme_Ecran.Dispose();

                }

                Afficher("      BONJOUR");
                this.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        /// <summary>
        /// A _bon_id of 0 creates a new slip. Any other value rewrites that slip's header fields,
        /// label, date-limit rows and lines inside one transaction. Every early return leaves the
        /// transaction uncommitted, and the finally block closes the connection.
        /// </summary>
        private void EnregistrerBonCommande()
        {
            DateTime dat_liv = DateTime.Today;
            string libelle = "";
            int etat_commande = 0;

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                if (_bon_id == 0)
                {
                    // When a fixed snack client is configured, both the client picker and the
                    // delivery dialog are skipped. The slip then gets today's date, an empty label
                    // and state 0.
                    if (FormParamsDivers.vente_client_snack > 0)
                    {
                        num_cli = FormParamsDivers.vente_client_snack;
                    }
                    else
                    {
                        if (cli == null)
                        {
                            // The picker's search box is cleared before it opens. Cancelling the
                            // picker aborts the save with a message.
                            clli.recherche_ultraTextEditor.Text = "";
                            if (clli.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                num_cli = clli.num_cli;

                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show("Vous devez sélectionner un client crédit ! Enregistrement du bon annulé.");
                                return;
                            }
                        }
                        else
                        {
                            // num_cli is a field, so the chosen client stays set after this method
                            // and is reused when the same slip is saved again.
                            num_cli = cli.cli_id;
                        }

                        // The delivery date, label and state come from this dialog. Cancelling it
                        // aborts the save before anything is written.
                        using (GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc f = new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc())
                        {
                            if (f.ShowDialog() == DialogResult.OK)
                            {
                                dat_liv = f._date_liv;
                                libelle = f.libelle;
                                etat_commande = f.etat;
                            }
                            else
                            {
                                MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                                return;
                            }
                        }
                    }

                    // The id band works as for quotes. Poste 2 searches strictly between
                    // 20,000,000 and 30,000,000, and its first slip is 20,000,001.
                    int mult = 10000000;
                    bd.Cmd.CommandText = "select max(bc_id) from bon_commande where bc_id>@num1 and bc_id<@num2";
                    bd.AjouterParam("@num1", Class_params.num_poste * mult);
                    bd.AjouterParam("@num2", (Class_params.num_poste + 1) * mult);
                    this._bon_id = Class_params.num_poste * mult + 1;
                    //Poste dédié aux commandes (numérotation à part)
                    if (Class_params.poste_commande_uniquement)
                    {
                        // On an order-only poste, the band parameters are given 0 and 10,000,000,
                        // and the fallback id becomes 1.
                        bd.AjouterParam("@num1", 0);
                        bd.AjouterParam("@num2", mult);
                        this._bon_id = 1;
                    }

                    try
                    {
                        // MAX returns NULL for an empty band, the conversion throws, and the
                        // fallback id set above is kept.
                        this._bon_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception) { }
                }
                else
                {
                    // An existing slip reuses num_cli as already set. The dialog is prefilled with
                    // bon_libelle, bon_etat and bon_date_liv.
                    using (GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc f = new BraleZo.GestionCommerciale.caisse.ventes.Form_date_liv_libelle_etat_bc(bon_libelle, bon_etat, bon_date_liv))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            dat_liv = f._date_liv;
                            libelle = f.libelle;
                            etat_commande = f.etat;
                        }
                        else
                        {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                        }
                    }
                }


                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@bc_id", this._bon_id);
                bd.AjouterParam("@bc_date", DateTime.Now);
                bd.AjouterParam("@bc_cli", num_cli);
                bd.AjouterParam("@bc_util", Class_user._id);
                bd.AjouterParam("@bc_date_valid", DBNull.Value);
                bd.AjouterParam("@bc_poste", Class_params.num_poste);
                bd.AjouterParam("@bc_vendeur", DBNull.Value);
                bd.AjouterParam("@bc_date_liv", dat_liv);
                bd.AjouterParam("@bc_etat", etat_commande);

                // A new id is inserted with all header fields. An existing id only updates the
                // delivery date, state and client, so bc_date, bc_util and bc_poste keep their
                // first values.
                bd.Cmd.CommandText =
                    " if not exists ( select bc_id from bon_commande where bc_id=@bc_id ) " +
                    " insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat) " +
                    " values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) " +
                    " else " +
                    " update bon_commande set bc_date_liv=@bc_date_liv " +
                    " ,bc_etat=@bc_etat,bc_cli=@bc_cli " +
                    " where bc_id=@bc_id";
                bd.Cmd.ExecuteNonQuery();

                // The label (obc_num 1) is deleted and then reinserted only when non-blank.
                // Clearing the label in the dialog therefore removes it.
                bd.Cmd.CommandText = "delete from  objet_bon_commande where obc_bc=@bc_id and obc_num=1 ";
                bd.Cmd.ExecuteNonQuery();


                if (libelle.Trim().Length > 0)
                {
                    bd.AjouterParam("@lib", libelle.Trim());
                    bd.Cmd.CommandText = "insert into objet_bon_commande (obc_bc,obc_num,obc_libelle) " +
                    " values (@bc_id,1,@lib) ";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Date-limit rows are cleared only when the dateLimite setting is on. They are
                // rebuilt per line in the loop.
                if (Class_params.dateLimite)
                {
                    bd.Cmd.CommandText = "delete from commande_date_limite where cdl_bc=@bc_id";
                    bd.Cmd.ExecuteNonQuery();
                }

                // All existing lines are deleted and rewritten from the grid, so rows removed from
                // the grid disappear from the slip.
                bd.Cmd.CommandText = "delete from  elem_bon_commande where ebc_bc=@bc_id ";
                bd.Cmd.ExecuteNonQuery();

                string sql = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) " +
                    " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, @ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";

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

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                {
                    if (row.Index < vente_ultraGrid.Rows.Count - 1)
                    {
                        // CommandText is reset each time because the date-limit insert below
                        // replaces it on the shared command.
                        bd.Cmd.CommandText = sql;

                        bd.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                        bd.Cmd.Parameters["@ebc_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());

                        // A ref_id that is null, DBNull or not greater than 0 is stored as NULL.
                        if (row.Cells["ref_id"].Value != null
                            && row.Cells["ref_id"].Value != DBNull.Value
                            && Convert.ToInt32(row.Cells["ref_id"].Value.ToString())>0
                            )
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
                        

                        decimal mt_rem = 0;
                        if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "") mt_rem = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                        bd.Cmd.Parameters["@ebc_remise"].Value = mt_rem;

                        // Here the family and VAT code come from a ClassArticle built with the
                        // same bd, and the rate comes from Class_params.TableTVA. The quote path
                        // instead uses the cached gestion_comm1 tables.
                        ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);

                        int art_famille = art.art_famille;
                        decimal TVA = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);

                        decimal ttc = Convert.ToDecimal(row.Cells["montant"].Value);
                        // Same split as for quotes: montant 24.00 at 20% gives 20.00 HT and 4.00
                        // VAT.
                        decimal ht_ = Math.Round((ttc / (1 + (TVA / 100M))), 2, MidpointRounding.AwayFromZero);
                        decimal tva_ = ttc - ht_;
                        
                        bd.Cmd.Parameters["@ebc_famille"].Value = art_famille;
                        bd.Cmd.Parameters["@ebc_ht"].Value = ht_;
                        bd.Cmd.Parameters["@ebc_tva"].Value = tva_;
                        bd.Cmd.Parameters["@ebc_ctva"].Value = art.art_tva;
                        bd.Cmd.Parameters["@ebc_pruht"].Value = Math.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (1 + (TVA / 100M)), 2, MidpointRounding.AwayFromZero); ;

                        bd.Cmd.ExecuteNonQuery();
                        // A date-limit row is written only when dateLimite is on,
                        // ne_pas_demander_date_peremption is false and the DLUO cell text is
                        // non-blank. It reuses the current line's number, article and quantity
                        // parameters.
                        if (Class_params.dateLimite && !ne_pas_demander_date_peremption && row.Cells["DLUO"].Text.Trim().Length > 0)
                        {
                            bd.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date) " +
                    " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                            bd.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }


                // Printing and clearing the grid run only after a successful commit and close.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();


                //imprime le bon de commande
                ImprimerBon(this._bon_id);

                Reset_grille();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }



        /// <summary>
        /// Ticket printing is used when a ticket port object exists or a USB ticket name is
        /// non-blank. Otherwise the slip goes to a modal Form_edit_fac_remise built with the id and
        /// the flags false and true.
        /// </summary>
        private void ImprimerBon(int bc_id)
        {
            try
            {
                if (Class_params.port_tik != null || Class_params._usb_tik.Trim() != "")
                {
                    ImprimerTicketBon(bc_id);

                }
                else
                {
                    Form_edit_fac_remise f = new Form_edit_fac_remise(bc_id, false, true);
                    f.ShowDialog();
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
    }
}
