/*
 * Saves a lab reservation from this form, then either prints it or moves on to the sale step.
 * Enregistrer checks the form, asks for confirmation and, when the reservation is new, takes the
 * next id in the current agency's block. In one transaction it rewrites the reservation header,
 * its article lines, its payments and, when present, its description lines. With valid false it
 * then calls Imprimer; with valid true it calls Passer_ventes, which reads _res_id and the same
 * grids. Passer_ventes reads param_res_cli_labo, asks the user, and in its own transaction can
 * write an invoice, client and ledger entries and sale lines, then stamps the reservation with
 * till, sub-till and invoice number.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using Form_grille_caisse_2 = BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_fiche_reservation_labo : Form
    {
        /// <summary>
        /// With valid false the reservation is only saved and printed. With valid true the
        /// confirmation also shows the deposit and payment mode, Passer_ventes runs after the
        /// commit, and the form closes. Each check below returns before any connection is opened.
        /// </summary>
        private void Enregistrer(bool valid)
        {
            try
            {
                // _modif false blocks every save, whatever the other fields hold.
                if (!_modif)
                {
                    MessageBox.Show("Modification impossible !");
                    return;
                }
                if (_pers_id == 0)
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                    return;
                }
                // A grid with one row or fewer is rejected, so at least two rows are needed. A
                // null, DBNull, zero or negative total is also rejected.
                if (vente_ultraGrid.Rows.Count<=1 || ttc_ultraMaskedEdit1.Value == null || ttc_ultraMaskedEdit1.Value == DBNull.Value || Convert.ToDecimal(ttc_ultraMaskedEdit1.Value) <= 0)
                {
                    MessageBox.Show("Vous devez sélectionner des articles et le montant doit être supérieur a zéro !");
                    return;
                }
                // Only the date parts are compared, so a planned date equal to the request date is
                // accepted. Focus goes back to the planned date so it can be corrected.
                if(date_prevue_ultraDateTimeEditor1.DateTime.Date < date_demande_ultraDateTimeEditor2.DateTime.Date)
                {
                    MessageBox.Show("La date de livraison prévue est inférieure à la date de demande !");
                    date_prevue_ultraDateTimeEditor1.Focus();
                    return;
                }
                
                string mess = "Êtes vous sur(e) de vouloir enregistrer cette réservation pour : " +this.cli_ultraTextEditor1.Text +"\npour le " + date_prevue_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + " ?";
                string titre = "CONFIRMATION ?";
                if(valid)
                {
                    mess = "Êtes vous sur(e) de vouloir valider la livraison cette réservation pour : " + cli_ultraTextEditor1.Text + "\npour le " + date_prevue_ultraDateTimeEditor1.DateTime.Date.ToShortDateString() + "\nAccompte = " + accompte_ultraMaskedEdit1.Text +" €en " + mr_comboBox1.Text +" ?";
                    titre = "CONFIRMATION LIVRAISON RESERVATION";
                }
                // Answering No writes nothing and shows the cancellation message in the else
                // branch.
                if (MessageBox.Show(mess, titre,
MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Each call builds its own ClassBD from the Class_var settings. Passer_ventes
                    // builds another one, so the two steps use separate connections and
                    // transactions.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bool new1=false;
                    bd.Cmd.Connection.Open();
                    // _res_id 0 means a new reservation. Its id is the highest one already in this
                    // agency's block of 10,000,000, plus one.
                    if (_res_id == 0)
                    {
                        new1 = true;
                        // With ag_id 3, mat is 30000000 and max is 40000000. If the block's
                        // highest id is 30000041 the new id is 30000042; if the block is empty,
                        // the query returns 0 and the id becomes 30000001.
                        int mat = Class_agence.ag_id * 10000000;
                        int max = (Class_agence.ag_id + 1) * 10000000;
                        bd.AjouterParam("@mat", mat);
                        bd.AjouterParam("@max", max);
                        bd.Cmd.CommandText = " select case when max(res_id) is null then 0 else max(res_id) end from reservation_client_labo where res_id>=@mat and res_id<@max";
                        _res_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        if (_res_id == 0)
                        {
                            _res_id = mat;
                        }
                        _res_id = _res_id + 1;
                    }
                    try
                    {

                        // Every write that follows is on this transaction, so a DbException rolls
                        // back the header and all child rows together.
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Called with the same bd after the transaction is set on its command.
                        ClassBD.ChargerUtilCour(bd,Class_user._id);
                        bd.AjouterParam("@res_id", _res_id);
                        // Article lines and payments are deleted and then reinserted from the
                        // grids. The stored set therefore matches the grids exactly, including
                        // rows removed in the form.
                        bd.Cmd.CommandText = " delete from elem_reservation_client_labo where erc_res=@res_id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from reglement_reservation_client_labo where rrc_res=@res_id";
                        bd.Cmd.ExecuteNonQuery();
                        // Convert.ToInt32 returns 0 when SelectedValue is null, so with no mode
                        // selected the deposit mode is saved as 0.
                        bd.AjouterParam("@mode", Convert.ToInt32( mr_comboBox1.SelectedValue));
                        bd.AjouterParam("@res_personne", _pers_id);
                        bd.AjouterParam("@res_date_demande", date_demande_ultraDateTimeEditor2.DateTime.Date);
                        bd.AjouterParam("@res_agent", BraleZo.Utilisateur.Class_user._id);
                        decimal acc = 0;
                        // A DBNull deposit stays at 0. A null value also gives 0, because
                        // Convert.ToDecimal(null) returns 0.
                        if (accompte_ultraMaskedEdit1.Value != DBNull.Value)
                        {
                            acc = Convert.ToDecimal(accompte_ultraMaskedEdit1.Value);
                        }
                        bd.AjouterParam("@res_accompte", acc);
                        // The deposit date is stored only for a positive deposit; otherwise it is
                        // saved as NULL.
                        if (acc > 0)
                        {
                            bd.AjouterParam("@res_date_accompte", date_accompte_ultraDateTimeEditor1.DateTime.Date);
                        }
                        else
                        {
                            bd.AjouterParam("@res_date_accompte",DBNull.Value);
                        }
                        bd.AjouterParam("@res_date_prevue", date_prevue_ultraDateTimeEditor1.DateTime.Date);
                        bd.AjouterParam("@res_ttc", Convert.ToDecimal(ttc_ultraMaskedEdit1.Value));
                        bd.AjouterParam("@res_remarque",remarque_ultraTextEditor1.Text.Trim());
                        // These two parameters are used only by the update, which sets the return
                        // till and sub-till back to NULL. Passer_ventes fills them in again later.
                        bd.AjouterParam("@res_caisse_retour", DBNull.Value);
                        bd.AjouterParam("@res_sous_caisse_retour", DBNull.Value);
                        bd.AjouterParam("@res_lieu_livraison", livr_ultraTextEditor1.Text.Trim());
                        
                        // The insert leaves out res_caisse_retour and res_sous_caisse_retour. The
                        // update writes every header field except res_id.
                        if (new1)
                        {
                            bd.Cmd.CommandText = "insert into reservation_client_labo " +
                                " (res_id,res_personne,res_date_demande,res_agent,res_accompte,res_date_prevue,res_ttc,res_remarque,res_acc_mode,res_date_accompte,res_lieu_livraison) " +
                                " values (@res_id,@res_personne,@res_date_demande,@res_agent,@res_accompte,@res_date_prevue,@res_ttc,@res_remarque,@mode,@res_date_accompte,@res_lieu_livraison) ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = " update reservation_client_labo " +
                                " set  res_personne=@res_personne,res_date_demande=@res_date_demande,res_agent=@res_agent" +
                                ",res_date_prevue=@res_date_prevue, res_ttc=@res_ttc,res_remarque=@res_remarque" +
                                ",res_accompte=@res_accompte,res_acc_mode=@mode,  res_caisse_retour=@res_caisse_retour,res_sous_caisse_retour=@res_sous_caisse_retour" +
                                ",res_date_accompte=@res_date_accompte,res_lieu_livraison=@res_lieu_livraison where res_id=@res_id ";
                        }
                        bd.Cmd.ExecuteNonQuery();

                        // The line parameters are created once with DBNull. Inside the loop only
                        // their values change, and the same insert command runs once per row.
                        bd.AjouterParam("@erc_art", DBNull.Value);
                        bd.AjouterParam("@erc_qte", DBNull.Value);
                        bd.AjouterParam("@erc_prix_ttc", DBNull.Value);
                        bd.AjouterParam("@erc_date_recup", DBNull.Value);
                        bd.AjouterParam("@erc_libelle", DBNull.Value);

                        bd.Cmd.CommandText = " insert into elem_reservation_client_labo " +" (erc_res,erc_art,erc_qte,erc_prix_ttc,erc_libelle)"+" values (@res_id,@erc_art,@erc_qte,@erc_prix_ttc,@erc_libelle)";
                        foreach (UltraGridRow ugr in vente_ultraGrid.Rows)
                        {
                            // Grid rows with a null or DBNull art_id are skipped, so any grid row
                            // without an article is not saved.
                            if (ugr.Cells["art_id"].Value != null && ugr.Cells["art_id"].Value!=DBNull.Value)
                            {

                                bd.Cmd.Parameters["@erc_art"].Value = Convert.ToInt32(ugr.Cells["art_id"].Value);
                                // Quantity and unit price come from the Qté and PU cells. A null
                                // Libelle value would throw here and stop the save.
                                bd.Cmd.Parameters["@erc_libelle"].Value = ugr.Cells["Libelle"].Value.ToString();
                                bd.Cmd.Parameters["@erc_qte"].Value = Convert.ToDecimal(ugr.Cells["Qté"].Value);
                                bd.Cmd.Parameters["@erc_prix_ttc"].Value = Convert.ToDecimal(ugr.Cells["PU"].Value);
                                
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        bd.AjouterParam("@rrc_mode", DBNull.Value);
                        bd.AjouterParam("@rrc_date", DBNull.Value);
                        bd.AjouterParam("@rrc_montant", DBNull.Value);
                        bd.Cmd.CommandText = "insert into reglement_reservation_client_labo " +
                                 " (rrc_res,rrc_mode,rrc_date,rrc_montant) " +
                                 " values (@res_id,@rrc_mode,@rrc_date,@rrc_montant) ";
                        // Every payment row is inserted without a filter. An empty or invalid
                        // rrc_date or rrc_mode cell makes the conversion throw.
                        foreach (UltraGridRow ugr in reglt_ultraGrid1.Rows)
                        {
                            
                            bd.Cmd.Parameters["@rrc_mode"].Value = Convert.ToInt32(ugr.Cells["rrc_mode"].Value);
                            bd.Cmd.Parameters["@rrc_date"].Value = Convert.ToDateTime(ugr.Cells["rrc_date"].Value);
                            bd.Cmd.Parameters["@rrc_montant"].Value = Convert.ToDecimal(ugr.Cells["rrc_montant"].Value);
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // The old description is deleted only when liste_descr has entries. When
                        // the list is null or empty, the stored description is kept as it is.
                        if (liste_descr != null && liste_descr.Count>0)
                        {
                            bd.Cmd.CommandText = " delete from descriptif_reservation_client_labo where drc_res=@res_id";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "insert into descriptif_reservation_client_labo (drc_res,drc_code,drc_ligne,drc_libelle) " + " values (@res_id,@drc_code,@drc_ligne,@drc_libelle)";

                            foreach (Class_Description_gateau cdg in liste_descr)
                            {
                                // The three description values are added for each item before the
                                // shared insert runs.
                                bd.AjouterParam("@drc_code", cdg.Code);
                                bd.AjouterParam("@drc_ligne", cdg.Ligne);
                                bd.AjouterParam("@drc_libelle", cdg.Libelle);
                                
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        // The commit comes before any message, printing or sale step, so the
                        // reservation stays saved even if one of those later steps fails.
                        bd.Trans.Commit();
                        // new1 is cleared after the commit. If a later step throws, the catch
                        // blocks then keep the committed _res_id instead of setting it back to 0.
                        new1 = false;
                        bd.Cmd.Connection.Close();
                        string me = "Reservation n° " + _res_id.ToString() + " enregistrée avec succès";
                        // The success message with the reservation number is shown only for a
                        // plain save.
                        if(valid)
                        {
                            me = "Vous devez maintenant enregistrer la vente !";
                        }
                        else
                        {
                            MessageBox.Show(me);
                        }

                        //---eventuellement facturer
                        if (valid)
                        {
                            // Passer_ventes runs only after this method's connection is closed,
                            // and it works with the _res_id just saved.
                            Passer_ventes();
                        }
                        else
                        {
                            Imprimer();
                        }
                        if(valid)
                        {
                            // The form closes only after validation. DialogResult is set to OK on
                            // both paths.
                            Close();
                        }
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;

                    }
                    catch (DbException ex)
                    {
                        // A new id that was rolled back goes back to 0. The next attempt then
                        // recomputes the id and inserts again instead of updating a row that does
                        // not exist.
                        if (new1) _res_id = 0;
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                       
                        ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception ex)
                    {
                        if (new1) _res_id = 0;

                        ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

                    }
                    finally
                    {
                        // The connection is closed on every path once a transaction attempt has
                        // started.
                        bd.Cmd.Connection.Close();
                    }
                }
                else
                {
                    MessageBox.Show("Enregistrement réservation annulée");
                }
            }
            catch (Exception ex)
            {
                // Catches errors raised before or outside the transactional block, such as
                // conversion errors during the checks or a failure opening the connection.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }

        }

        /// <summary>
        /// Uses the reservation's current _res_id and the form's grids. It is called only from
        /// Enregistrer, after that commit.
        /// </summary>
        void Passer_ventes()
        {
            try
            {
                // Declared outside the inner try so the invoice number is still available for
                // Form_edit_fac after the commit.
                int fac_num = 0;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // This table is read without a transaction, before the connection is opened
                // explicitly. Whether it has rows decides which message the user sees.
                bd.Cmd.CommandText = "select * from param_res_cli_labo ";
                DataTable dt1 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt1);
                bool norme = false;
                // No parameter rows: the user is told the sale and payments must be entered by
                // hand. No cancels; Yes continues with norme false.
                if(dt1.Rows.Count==0)
                {
                    norme = false;
                    if(MessageBox.Show("Pas de paramètres enregistrés pour la facturation ! Vous devez passer la vente et reglements manuellement ", "VENTE NON FACTUREE", MessageBoxButtons.YesNo)==DialogResult.No)
                    {
                        MessageBox.Show("Opération annulée");
                        return;
                    }
                }
                else
                {
                    // With parameter rows the user gets a similar prompt. No cancels; Yes
                    // continues with norme set back to false.
                    norme = true;
                    if (MessageBox.Show("Mise aux norme a faire....facturation non faite ... ! Vous devez passer la vente et reglements manuellement ", "VENTE NON FACTUREE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Opération annulée");
                        return;
                    }
                    norme = false;
                }

                int num_cli = 0;
                string journal = "VE";
                // @fv_util is added before the transaction starts. The sub-till creation, invoice
                // and ledger inserts later reuse it.
                bd.AjouterParam("@fv_util", Class_user._id);
                if(norme)
                {
                   // With norme true, the invoice client and the journal code come from the first
                   // parameter row only.
                   num_cli = Convert.ToInt32(dt1.Rows[0]["prcl_num_cli"]);
                    journal= dt1.Rows[0]["prcl_journal"].ToString();

                }

                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                    DateTime date = DateTime.Today;


                    // These defaults are the values the final reservation update uses when the
                    // invoicing block is skipped: till 0, sub-till 0, invoice number NULL.
                    bd.AjouterParam("@caisse", 0);
                    bd.AjouterParam("@sous_caisse", 0);
                    bd.AjouterParam("@fv_fac_num", DBNull.Value);

                    // With norme true, this block picks a till, creates the invoice, the sale
                    // lines and the ledger entries. It runs inside the same transaction as the
                    // final reservation update.
                    if (norme)
                    {
                        int caisse = 0, sous_caisse = 0;
                        // The dialog returns a till, a sub-till, a date and a label. The date
                        // becomes the invoice date. Cancelling rolls back and leaves without
                        // changing the reservation.
                        using (Form_grille_caisse_2 fgc = new Form_grille_caisse_2())
                        {

                            if (fgc.ShowDialog() == DialogResult.OK)
                            {
                                caisse = fgc._caisse;
                                sous_caisse = fgc._sous_caisse;
                                date = fgc._date_fin.Date;
                                string lib = fgc._lib;
                                string mess = "Êtes vous sûr(e) de vouloir affecter les lignes sélectionnées à la caisse n° " + caisse.ToString();
                                // The sub-till number and label are added to the message only when
                                // option_sous_caisse is not "N".
                                if (Class_params.option_sous_caisse != "N")
                                {
                                    mess += " : sous-caisse n° " + sous_caisse.ToString()+" [ "+lib+" ] ";
                                }
                                // Answering No skips only the parameter update and the sub-till
                                // creation; processing continues. The local sous_caisse value is
                                // still used for the agency lookup below.
                                if (MessageBox.Show(mess, "CONFIRMATION",
MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    bd.AjouterParam("@caisse", caisse);
                                    bd.AjouterParam("@sous_caisse", sous_caisse);
                                    bd.AjouterParam("@sc_libelle", BraleZo.Utilisateur.Class_user._login);
                                    // Creates the sub-till row only if that till and sub-till pair
                                    // does not exist yet. It records the user, the start time from
                                    // getdate() and the login as label.
                                    bd.Cmd.CommandText = " if not exists (select sc_id from sous_caisse where sc_caisse=@caisse and sc_id=@sous_caisse)  insert into sous_caisse "
                                        + " (sc_caisse,sc_id,sc_util,sc_hdeb,sc_libelle) "
                                        + " values (@caisse,@sous_caisse,@fv_util,getdate(),@sc_libelle)";

                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                MessageBox.Show("Validation annulée car aucune caisse sélectionnée !");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return;
                            }
                        }
                        // The agency number is the sub-till number divided by 100 and rounded
                        // down. Sub-till 305 gives 3.05, which becomes agency 3.
                        int num_ag = (int)Math.Floor(sous_caisse / 100m);
                        bd.AjouterParam("@ag", num_ag);
                        bd.Cmd.CommandText = "select ag_stock_vente " +
                   " from agence where ag_id=@ag ";


                        DataTable dt = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt);
                        // If the agency row is missing, the stock defaults to 1.
                        int stock = 1;
                        if (dt.Rows.Count > 0)
                        {
                            stock = Convert.ToInt32(dt.Rows[0]["ag_stock_vente"]);
                        }

                        bd.AjouterParam("@stock", stock);

                        bd.AjouterParam("@fv_id", DBNull.Value);
                        bd.AjouterParam("@fv_date", date);
                        bd.AjouterParam("@fv_cli", num_cli);

                        bd.AjouterParam("@fv_fac_num", DBNull.Value);
                        bd.AjouterParam("@fv_date_valid", System.DateTime.Now);
                        bd.AjouterParam("@fv_type", "V");

                        bd.AjouterParam("@fv_poste", Class_params.num_poste);
                        int mat_fac = 0;
                        int intervalle = 100000000;
                        // The search range is one block of 100,000,000 per agency. With
                        // _num_agence 2 it is 200000001 up to, but not including, 300000001.
                        int mat = Class_params._num_agence*intervalle+1;
                        bd.AjouterParam("@mat", mat);
                        bd.AjouterParam("@mat1", mat + intervalle);
                        bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                        try
                        {
                            // On an empty range max returns NULL, and Convert.ToInt32 of DBNull
                            // throws. The catch then starts the block at mat.
                            mat_fac = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception)
                        {
                            mat_fac = mat;
                        }
                        bd.Cmd.Parameters["@fv_id"].Value = mat_fac;
                        // The invoice number is worked out from the invoice date, using the
                        // transactional bd. A result of 0 or less rolls back everything written so
                        // far.
                        fac_num = Class_params.Calcule_fac_vente_num(date, bd);
                        if (fac_num <= 0)
                        {
                            MessageBox.Show("Problème dans la détermination du n° de facture ! Enregistrement annulé !");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return;
                        }
                        bd.AjouterParam("@v_fac", fac_num);
                        bd.AjouterParam("@v_bl", DBNull.Value);
                        bd.Cmd.Parameters["@fv_fac_num"].Value = fac_num;

                        bd.Cmd.CommandText = "insert into facture_vente (fv_id,fv_date,fv_cli,fv_fac_num,fv_util,"
                            + " fv_date_valid,fv_type,fv_poste,fv_stock) "
                            + " values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util, "
                            + " @fv_date_valid,@fv_type,@fv_poste,@stock) ";

                        bd.Cmd.ExecuteNonQuery();

                        // Labels are limited to 30 characters. With a 40-character client name,
                        // "FAC " plus the first 26 characters of the name is kept.
                        string vv = "FAC " + cli_ultraTextEditor1.Text.Trim();
                        if (vv.Length > 30)
                        {
                            vv = vv.Substring(0, 30);
                        }
                        bd.AjouterParam("@ec_montant", Convert.ToDecimal(ttc_ultraMaskedEdit1.Value));
                        bd.AjouterParam("@ec_libelle", vv);

                        // The full TTC total is debited ('D') to the client on the literal 'VE'
                        // journal, dated with the invoice date and stamped with the validation
                        // time.
                        bd.Cmd.CommandText = "insert into ecriture_client (ec_client,ec_date_ecr,ec_journal,ec_libelle,ec_ref,"
                                    + " ec_montant,ec_deb_cred,ec_util,ec_date_util) "
                                    + " values (@fv_cli,@fv_date,'VE',@ec_libelle,@fv_fac_num,@ec_montant,'D',@fv_util,@fv_date_valid) ";

                        bd.Cmd.ExecuteNonQuery();
                        //--tva
                        DataTable dt_tva = new DataTable();
                        // The whole tva table is loaded once. Each article's rate is looked up in
                        // memory by tva_id, so an article whose rate code is missing from the
                        // table makes the indexer throw.
                        bd.Cmd.CommandText = "select * from tva";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_tva);

                        // The sale-line parameters are created with DBNull. The loop then sets
                        // their values for each row.
                        bd.AjouterParam("@efv_art", DBNull.Value);
                        bd.AjouterParam("@efv_ref", DBNull.Value);
                        bd.AjouterParam("@efv_libelle", DBNull.Value);
                        bd.AjouterParam("@efv_famille", DBNull.Value);
                        bd.AjouterParam("@efv_qte", DBNull.Value);
                        bd.AjouterParam("@efv_pruht", DBNull.Value);
                        bd.AjouterParam("@efv_ht", DBNull.Value);
                        bd.AjouterParam("@efv_tva", DBNull.Value);
                        bd.AjouterParam("@efv_remise", DBNull.Value);
                        bd.AjouterParam("@efv_ctva", DBNull.Value);
                        bd.AjouterParam("@efv_colis", DBNull.Value);
                        bd.AjouterParam("@modp", DBNull.Value);
                        bd.AjouterParam("@transf", DBNull.Value);
                        bd.AjouterParam("@poste", Class_params.num_poste);
                        string divers = cli_ultraTextEditor1.Text.Trim();
                        if (divers.Length > 30)
                        {
                            divers = divers.Substring(0, 30);
                        }
                        bd.AjouterParam("@v_divers", divers);


                        //--vente///-------------------------

                        bd.Cmd.CommandText = "insert into vente (v_caisse,v_sous_caisse,v_date, v_art,v_ref,v_libelle,v_famille,v_qte,"
                           + "v_pruht,v_ht,v_tva,v_remise,"
                           + " v_ctva,v_modp,v_bl,v_fac,v_util,v_transf,v_poste,v_divers) "
                           + "values (@caisse,@sous_caisse,@fv_date_valid,@efv_art,@efv_ref,@efv_libelle,"
                        + " @efv_famille,@efv_qte,@efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva,"
                        + " @modp,@v_bl,@v_fac,@fv_util,@transf,@poste,@v_divers ) ";
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in ((Infragistics.Win.UltraWinGrid.UltraGrid)vente_ultraGrid).Rows)
                        {
                            // Unlike the reservation save, this test uses the trimmed text of
                            // art_id. ClassArticle supplies the family, the unit cost excluding
                            // tax and the rate code.
                            if (ugr.Cells["art_id"].Value != null && ugr.Cells["art_id"].Value.ToString().Trim() != "")
                            {
                                ClassArticle article = new ClassArticle(Convert.ToInt32(ugr.Cells["art_id"].Value), false, bd);
                                bd.Cmd.Parameters["@efv_art"].Value = ugr.Cells["art_id"].Value;
                                // An empty or zero ref_id is stored as NULL.
                                if (ugr.Cells["ref_id"].Value != null && ugr.Cells["ref_id"].Value.ToString().Trim() != "" && Convert.ToInt32(ugr.Cells["ref_id"].Value) != 0)
                                {
                                    bd.Cmd.Parameters["@efv_ref"].Value = ugr.Cells["ref_id"].Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@efv_ref"].Value = DBNull.Value;
                                }

                                bd.Cmd.Parameters["@efv_libelle"].Value = ugr.Cells["Libelle"].Value;
                                bd.Cmd.Parameters["@efv_famille"].Value = article.art_famille;
                                bd.Cmd.Parameters["@efv_qte"].Value = Convert.ToDecimal(ugr.Cells["Qté"].Value);
                                bd.Cmd.Parameters["@efv_pruht"].Value = article.art_pruht;
                                // HT is taken back out of the line's TTC amount and rounded to 2
                                // decimals; the VAT is whatever is left. For 12.00 at 5.5, 12 /
                                // 1.055 = 11.374, giving 11.37 HT and 0.63 VAT.
                                decimal montant = Convert.ToDecimal(ugr.Cells["Montant"].Value);
                                decimal taux = Convert.ToDecimal(dt_tva.Select("tva_id=" + article.art_tva)[0]["tva_taux"]);
                                decimal ht = Math.Round((montant / (1 + taux / 100)), 2, MidpointRounding.AwayFromZero);
                                decimal tva = montant - ht;

                                bd.Cmd.Parameters["@efv_ht"].Value = ht;
                                bd.Cmd.Parameters["@efv_tva"].Value = tva;

                                // An empty discount cell is stored as 0.
                                if (ugr.Cells["Remise"].Value != null && ugr.Cells["Remise"].Value.ToString().Trim() != "")
                                {
                                    bd.Cmd.Parameters["@efv_remise"].Value = Convert.ToDecimal(ugr.Cells["Remise"].Value);
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@efv_remise"].Value = 0;
                                }
                                bd.Cmd.Parameters["@efv_ctva"].Value = article.art_tva;

                                bd.Cmd.ExecuteNonQuery();

                            }
                        }
                        //---reglement factue-------
                        bd.AjouterParam("@ec_journal",  journal);
                        bd.AjouterParam("@ec_date", DBNull.Value);
                        bd.AjouterParam("@ec_poste", DBNull.Value);

                        bd.AjouterParam("@centr", BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur);
                        // Each settlement writes three rows with the same amount, label and date.
                        // The client is credited, the centralising account (@centr) is credited,
                        // and the payment mode's account is debited.
                        string insert_compt_1 = "insert into ecriture_client (ec_client,ec_date_ecr,ec_journal,ec_libelle,ec_ref,"
                                   + " ec_montant,ec_deb_cred,ec_util,ec_date_util) "
                                   + " values (@fv_cli,@ec_date,@ec_journal,@ec_libelle,@fv_fac_num,@ec_montant,'C',@fv_util,@fv_date_valid) ";
                        string insert_compt_2 = "insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,"
                                   + " ec_montant,ec_deb_cred,ec_util,ec_date_util) "
                                   + " values (@centr,@ec_date,@ec_journal,@ec_libelle,@fv_fac_num,@ec_montant,'C',@fv_util,@fv_date_valid) ";

                        string insert_compt_3 = "insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_libelle,ec_ref,"
                                   + " ec_montant,ec_deb_cred,ec_util,ec_date_util) "
                                   + " values (@ec_poste,@ec_date,@ec_journal,@ec_libelle,@fv_fac_num,@ec_montant,'D',@fv_util,@fv_date_valid) ";

                        // A non-zero deposit gives one settlement, dated on the deposit date. Its
                        // account comes from mr_poste of the mode selected in mr_comboBox1, found
                        // in mode_reglement_labo.
                        if(accompte_ultraMaskedEdit1.Value != null && accompte_ultraMaskedEdit1.Value != DBNull.Value && Convert.ToDecimal(accompte_ultraMaskedEdit1.Value) != 0)
                        {
                            bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(accompte_ultraMaskedEdit1.Value);
                            string vv2 = "ACCOMPTE " + cli_ultraTextEditor1.Text.Trim()+" "+mr_comboBox1.Text;
                            if (vv2.Length > 30)
                            {
                                vv2 = vv2.Substring(0, 30);
                            }
                            bd.Cmd.Parameters["@ec_libelle"].Value = vv2;

                            bd.Cmd.Parameters["@ec_date"].Value = Convert.ToDateTime(date_accompte_ultraDateTimeEditor1.DateTime.Date);
                            // Select(...)[0] needs the chosen mode id to exist in
                            // mode_reglement_labo; otherwise it throws.
                            bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet_reservation_labo.mode_reglement_labo.Select("mr_id=" + Convert.ToInt32(mr_comboBox1.SelectedValue))[0]["mr_poste"]);

                            bd.Cmd.CommandText = insert_compt_1;
                            bd.Cmd.ExecuteNonQuery();

                            bd.Cmd.CommandText = insert_compt_2;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = insert_compt_3;
                            bd.Cmd.ExecuteNonQuery();
                        }
                        
                        // Each payment row gives one more settlement, dated on its rrc_date. Its
                        // account comes from mr_poste of its rrc_mode.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in reglt_ultraGrid1.Rows)
                        {
                            bd.Cmd.Parameters["@ec_montant"].Value = Convert.ToDecimal(ugr.Cells["rrc_montant"].Value);
                            string vv2 = "REGLT " + cli_ultraTextEditor1.Text.Trim() + " " + ugr.Cells["mr_libelle"].Text;
                            if (vv2.Length > 30)
                            {
                                vv2 = vv2.Substring(0, 30);
                            }
                            bd.Cmd.Parameters["@ec_libelle"].Value = vv2;
                            
                            bd.Cmd.Parameters["@ec_date"].Value = Convert.ToDateTime(ugr.Cells["rrc_date"].Value).Date;
                            bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(dataSet_reservation_labo.mode_reglement_labo.Select("mr_id=" + Convert.ToInt32(ugr.Cells["rrc_mode"].Value))[0]["mr_poste"]);

                            bd.Cmd.CommandText = insert_compt_1;
                            bd.Cmd.ExecuteNonQuery();

                            bd.Cmd.CommandText = insert_compt_2;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = insert_compt_3;
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    //mettre à jour la reservation
                    bd.AjouterParam("@res_id", _res_id);
                    // Runs whether or not the invoicing block ran. When it was skipped, the
                    // reservation gets till 0, sub-till 0 and a NULL invoice number.
                    bd.Cmd.CommandText = "update reservation_client_labo set res_caisse_retour=@caisse,res_sous_caisse_retour=@sous_caisse,"
                        + "res_facture=@fv_fac_num  where res_id=@res_id";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    // The invoice print is offered only when the invoicing block ran.
                    if (norme && MessageBox.Show("Validation effectuée avec succès !, Voulez vous éditer la facture ?", "EDITION FACTURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Form_edit_fac fefac = new Form_edit_fac(fac_num);
                        fefac.ShowDialog();
                    }

                    // The form is disposed after a successful commit, which happens before
                    // Enregistrer continues to Close.
                    this.Dispose();
                }
                catch (DbException ex)
                {
                    // Trans can be null if the error came before BeginTransaction, for example
                    // when opening the connection fails.
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    ClassErreur.Erreur("Validation échouée ! Il faut recommencer\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur("Validation échouée ! Il faut recommencer\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                }
                finally
                {
                    // Closes the connection on every path, including after the early returns
                    // inside the try.
                    bd.Cmd.Connection.Close();
                }
            }
            catch (Exception ex)
            {
                // Catches errors before the inner try, such as filling the parameter table or
                // reading the first parameter row.
                ClassErreur.Erreur("Validation échouée ! Il faut recommencer\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
    }
}
