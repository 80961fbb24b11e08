/*
 * Saves the habitat sales form's purchase order in one database transaction. The steps run in
 * order: checks, the order header, the lines from the sales grid, the extra order info and the
 * observations. When the save does not come from an invoice, it then records the deposits paid
 * with their payment records, accounting entries, cheques and deposit invoice. Every statement
 * goes through one ClassBD object whose command, parameter set and transaction are reused, so each
 * step sees parameters added by earlier steps. The order id comes from a range reserved per
 * salesperson, or is the negated old number for a back-dated entry. On success it commits, clears
 * the form and prints the order, then opens the deposit invoice if one was made.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.RecupErreur;
using System.Net.Mail;
using BraleZo.GestionCommerciale.societe_parametres;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>    	
    /// Permet d'enregistrer un nouveau bon de commande : 
    /// choix client - enregistrement - impression     
    /// Permet de modifier un bon de commande  : 
    /// il peut avoir été validé ou pas.
    /// Permet de consulter des bons de commande non validés.
    /// </summary>

    /// <summary>
    /// Formulaire de bon de commande / devis ---- VENTE HABITAT
    /// </summary>
    public partial class Form_vente_habitat : Form
    {
        #region méthodes

        /// <summary>
        /// (SI PARAM OUI CAISSE)doit etre mise à jour si les ecritures ne partent pas en compta
        /// devrait etre entierement faite par un TRIGGER lors de la validation en facture
        /// EnregistrerBonCommande
        /// </summary>
        /// <param name="depuis_facture"></param>
        /// <returns></returns>
        private bool EnregistrerBonCommande(bool depuis_facture)
        {

            #region verifications pour tous types de dociuments

            // The pose-date quota is checked only when the save does not come from invoice
            // validation; a refusal stops the save before anything is read or written.
            if (!depuis_facture)
            {
                if (!VerifierDatePoseQuota())
                {
                    MessageBox.Show("Enregistrement du bon annulé...");
                    return false;
                }
            }

            #region verification des champs avant connection à la base de données
            // Verifications works on the form fields alone, before any database object is built,
            // so a false result leaves the database untouched.
            if (!(Verifications()))
                return false;
            #endregion

            // Salesperson id from the combo box; Convert.ToInt32 turns a null SelectedValue into
            // 0. It picks the order-number range below and fills icbc_commercial.
            int num_cial = Convert.ToInt32(commercialComboBox.SelectedValue);
            // num_fact stays 0 unless a deposit invoice is created further down; a positive value
            // after commit makes that invoice open after printing.
            int num_fact = 0;



            #region vérifier que ce bc n'a pas déjà eté enregistré en facture
            // One ClassBD instance carries the connection, the command, its parameters, the data
            // adapter and the transaction for the whole save. Every later statement reuses its
            // Cmd, so parameters set by one step stay attached for the next.
            ClassBD bd_bc_param = new ClassBD(Class_var.Get_bd_type()
  , Class_var.Get_catalog()
  , Class_var.Get_serveur()
  , Class_var.Get_instance());
            bd_bc_param.Cmd.CommandText = "";
            //DS4

            if (dev != null)  // si c'est un devis
            {
                // The duplicate check runs only for a new order built from a quote; an order
                // already loaded in the form is being saved again and skips it.
                if (_bon_id == 0 || bon == null) // bon == null si ch4 retour 1 bon
                {
                    // If the quote id already appears in icbc_devis of the habitat extra-info
                    // table, the order it produced is shown and the save stops.
                    bd_bc_param.AjouterParam("@dev_id", dev.dev_id);
                    bd_bc_param.Cmd.CommandText = "select icbc_bon from  info_compl_bon_commande_habitat where icbc_devis=@dev_id ";

                    DataTable dtable = new DataTable();
                    // The adapter runs this query while the connection is still closed and before
                    // the transaction begins; Fill opens and closes the connection itself.
                    bd_bc_param.DataAdapter.SelectCommand = bd_bc_param.Cmd;
                    bd_bc_param.DataAdapter.Fill(dtable);
                    if (dtable.Rows.Count > 0)
                    {
                        // Only the first matching order number is shown, even if several rows
                        // match.
                        MessageBox.Show("Un bon de commande a déjà été émis à partir de ce devis : bc n° " + dtable.Rows[0]["icbc_bon"] + "\nEnregistrement annulé...");
                        return false;
                    }

                }
            }

            #endregion verifier que ce bc n'a pas déjà eté enregistré en facture

            #endregion verifications pour tous types de documents 


            /******   CONNEXION BD ******/
            bd_bc_param.Cmd.Connection.Open();
            // la classe ClassBc_param ne peut pas executer l'enregistrement donc transaction
            bd_bc_param.Trans = bd_bc_param.Cmd.Connection.BeginTransaction();
            // The transaction must be set on the command before any statement runs on the open
            // connection; every insert, update and delete below then belongs to the single commit
            // or rollback.
            bd_bc_param.Cmd.Transaction = bd_bc_param.Trans;

            try
            {


                #region enregistrer commmun à tous types de documents de la vente


                // @retrait_livr stores R, L or C following the retrait, livraison or compl radio
                // button, or null when none is checked. It is written later into icbc_retrait_livr
                // of the habitat info row.
                if (retrait_radioButton2.Checked)
                    bd_bc_param.AjouterParam("@retrait_livr", "R");
                else if (livraison_radioButton1.Checked)
                    bd_bc_param.AjouterParam("@retrait_livr", "L");
                else if (compl_radioButton1.Checked)
                {
                    bd_bc_param.AjouterParam("@retrait_livr", "C");
                    // In the C case the pose date parameter is nulled here; it is set again and
                    // nulled again further down before the info row is written.
                    bd_bc_param.AjouterParam("@icbc_date_pose", DBNull.Value);
                }
                else
                    bd_bc_param.AjouterParam("@retrait_livr", DBNull.Value);




                // Each salesperson owns a block of 10,000,000 order numbers: salesperson n uses
                // the ids strictly between n*10,000,000 and (n+1)*10,000,000.
                int facteur_num_doc = 10000000; // indique le nombre de document max par agence

                // A number is assigned only when the form has no current order. If no client is
                // loaded, ChoixClient is called first. An existing order keeps its _bon_id, and
                // its rows are rewritten under that id.
                if (_bon_id == 0 || bon == null)
                {
                    // ne pas faire si bon_devis qui a déjà le code bon_devis
                    if (clientC == null)
                        ChoixClient();

                    #region cas d'ancienne saisie
                    // For a back-dated entry the id is the typed old number negated, so 1234
                    // becomes -1234 and never falls into the positive per-salesperson ranges.
                    // VerifAncien must accept the number first, otherwise the save returns false.
                    if (this.ancienne_vente_checkBox1.Checked)
                    {
                        // verif du n°colonne04
                        if (!this.VerifAncien(false))
                            return false;

                        _bon_id = -Convert.ToInt32(this.anc_num_bc_textBox1.Text);
                    }
                    #endregion 
                    else
                    {
                        ///intervalles réservés par poste 
                        /// num_min entre num_min + 99999

                        bd_bc_param.Cmd.CommandText = "select max(bc_id) from bon_commande with (updlock, holdlock) where bc_id>@num1 and bc_id<@num2";
                        // Example: salesperson 3 searches between 30,000,000 and 40,000,000. With
                        // 30,000,041 as the current maximum, the new id is 30,000,042. The updlock
                        // and holdlock hints keep the range locked until the transaction ends, so
                        // another save running the same query waits instead of reading the same
                        // maximum.
                        bd_bc_param.AjouterParam("@num1", num_cial * facteur_num_doc);
                        bd_bc_param.AjouterParam("@num2", (num_cial + 1) * facteur_num_doc);
                        // Default for an empty range: max() returns NULL, Convert.ToInt32 on
                        // DBNull throws, and the empty catch keeps this value. The first order of
                        // salesperson 3 is therefore 30,000,001.
                        _bon_id = num_cial * facteur_num_doc + 1;
                        try
                        {
                            _bon_id = Convert.ToInt32(bd_bc_param.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception) { }
                    }
                }

                //*** ecrire util dans la variable de la connexion
                ClassBD.ChargerUtilCour(bd_bc_param, Class_user._id);

                // From here @bc_id holds the order id for every later statement. The header,
                // lines, comments, extra info, observations, deposits, cheques, delivery type and
                // salon rows all key on it.
                bd_bc_param.AjouterParam("@bc_id", _bon_id);
                bd_bc_param.AjouterParam("@bc_date", dateDocUltraDateTimeEditor.DateTime.Date);
                // When the old-sale box is checked, @bc_date is set again with the old-entry date,
                // replacing the document date.
                if (ancienne_vente_checkBox1.Checked)
                    bd_bc_param.AjouterParam("@bc_date", ancienne_date_ultraDateTimeEditor2.DateTime.Date);
                // clientC.cc_id is read directly, so a client still null at this point throws and
                // the catch block ends the save.
                bd_bc_param.AjouterParam("@bc_cli", clientC.cc_id);       //client de l'enregistrement
                bd_bc_param.AjouterParam("@bc_util", Class_user._id);  // agent qui a fait l'enregistrement
                // The validation date is always written as null by this save.
                bd_bc_param.AjouterParam("@bc_date_valid",DBNull.Value);            // doit être NULL , valeurs > 01/01/1900 si validation directe avec depuis_facture=true
                bd_bc_param.AjouterParam("@bc_poste", Class_agence.ag_id);         // numero du poste , si une agence est chargée prendre le numéro d'agence
                // An order made from a quote is filed under the quote's agency: dev_poste replaces
                // the current agency in @bc_poste.
                if (dev != null)
                {
                    // prendre l'agence du devis
                    bd_bc_param.AjouterParam("@bc_poste", dev.dev_poste); // impact sur l'agence à laquelle est affectée le document bc
                }
                bd_bc_param.AjouterParam("@bc_vendeur", DBNull.Value); // numéro du vendeur
                bd_bc_param.AjouterParam("@bc_date_liv", datePoseUltraDateTimeEditor1.DateTime.Date); // date de la livraison de la commande DS5
                bd_bc_param.AjouterParam("@bc_etat", DBNull.Value);  // doit être null pour l'enregistrement final

                // lorsqu'une pré-commande est enregistrée avec prevalid=true etat=99
                // ici insertion lors de l'enregistrement provisoire du bon
                bd_bc_param.Cmd.CommandText = " if not exists ( select bc_id from bon_commande where bc_id=@bc_id ) "
                 + " insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat) "
                 + " values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) "
                 + " else "
                 + " update bon_commande set bc_date_liv=@bc_date_liv " // si le document doit etre livré avant une certaine date, tester le LIVRE_AVT pour validation directe
                 + " ,bc_etat=@bc_etat,bc_cli=@bc_cli " // des modif peuvent intervenir au niveau du client en cours de saisie ou a posteriori...
                 + " where bc_id=@bc_id";
                // DS6
                bd_bc_param.Cmd.ExecuteNonQuery();

                #region date limite de vente limitation des quantités en fonction des dates
                // With date-limit tracking on, the order's date-limit rows are cleared here and
                // rebuilt line by line from the DLUO column in the loop below.
                if (Class_params.dateLimite == true)
                {
                    bd_bc_param.Cmd.CommandText = "delete from commande_date_limite where cdl_bc=@bc_id";
                    bd_bc_param.Cmd.ExecuteNonQuery();
                }
                #endregion

                // supprimer les anciennes lignes de ce bon pour regenerer le bon
                bd_bc_param.Cmd.CommandText = "delete from  elem_bon_commande where ebc_bc=@bc_id ";
                // Lines and their comments are deleted and reinserted on every save. Stored line
                // numbers always follow the current grid order, and rows removed from the grid
                // disappear from the database.
                bd_bc_param.Cmd.ExecuteNonQuery();
                bd_bc_param.Cmd.CommandText = "delete from  commentaire_bon_commande where combc_bc=@bc_id ";
                bd_bc_param.Cmd.ExecuteNonQuery();

                // enregistrement des articles de ce bon ( concerne l'enregistrement provisoire ET l'enregistrement final )

                string CMD_1 = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) "
               + " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, @ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";
                // DS7

                bd_bc_param.AjouterParam("@ebc_ligne", DBNull.Value); // ligne enregistrée
                // Every line parameter is created once as null. The loop then changes only its
                // Value, so the Cmd.Parameters lookups by name always find it.
                bd_bc_param.AjouterParam("@ebc_art", DBNull.Value);    // pointe sur IDENTITE : article
                bd_bc_param.AjouterParam("@ebc_ref", DBNull.Value); // peut être null : point sur référence de l'article
                bd_bc_param.AjouterParam("@ebc_libelle", DBNull.Value); // libellé de l'article
                bd_bc_param.AjouterParam("@ebc_famille", DBNull.Value);// famille de l'article
                bd_bc_param.AjouterParam("@ebc_qte", DBNull.Value);    // quantité
                bd_bc_param.AjouterParam("@ebc_pruht", DBNull.Value);// pru ht unitaire
                bd_bc_param.AjouterParam("@ebc_ht", DBNull.Value); // montant ht
                bd_bc_param.AjouterParam("@ebc_tva", DBNull.Value); // montant de la tva
                bd_bc_param.AjouterParam("@ebc_remise", DBNull.Value); // montant de la remise
                bd_bc_param.AjouterParam("@ebc_ctva", DBNull.Value); // id de la TVA de l'article

                // parcourir le grid de vente pour inserer les articles dans la base de donnees
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // condition de nombre de lignes + supp de la ligne du taux de change
                    if (row.Index < (vente_ultraGrid.Rows.Count - 1))
                    {

                        bd_bc_param.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                        // art_id is converted through its text, so an empty or null cell throws
                        // and rolls the save back.
                        bd_bc_param.Cmd.Parameters["@ebc_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());

                        // The reference is stored only when ref_id holds a positive number; null,
                        // DBNull or 0 all store a null reference.
                        if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != System.DBNull.Value && Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 0)
                        {
                            bd_bc_param.Cmd.Parameters["@ebc_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                        }
                        else
                        {
                            bd_bc_param.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                        }

                        // The label is trimmed, then cut to its first 30 characters.
                        string voir_lib = row.Cells["Libelle"].Value.ToString().Trim();
                        if (voir_lib.Length > 30)
                            voir_lib = voir_lib.Substring(0, 30);
                        bd_bc_param.Cmd.Parameters["@ebc_libelle"].Value = voir_lib;
                        // The quantity is stored as decimal, so fractional quantities are kept.
                        bd_bc_param.Cmd.Parameters["@ebc_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());
                        decimal remise_ligne = 0; // ne concerne que les notes de crédit
                        #region remise_ligne
                        // An empty, null or DBNull mt_remise cell counts as a discount of 0.
                        if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                        {
                            remise_ligne = Convert.ToDecimal(row.Cells["mt_remise"].Value);// difference par ligne qui ne concerne que les notes de credit
                        }
                        #endregion
                        bd_bc_param.Cmd.Parameters["@ebc_remise"].Value = remise_ligne; // NOTE DE CREDIT

                        // evaluer le pru ht et la tva a partir du montant pour éviter les erreurs d'arrondi PRU_HT (differences)

                        ClassArticle art_bd = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value)
                         , false, bd_bc_param);

                        // The article is read through the same ClassBD, so it is loaded on the
                        // open connection during the transaction. Its family and unit cost go into
                        // the line.
                        int fam_id = art_bd.art_famille;  //DS11
                        // The rate is read from the first row of the TVA table for the line's
                        // tva_id, as a percentage such as 20.
                        decimal tva_taux = Convert.ToDecimal(Class_params.TableTVA(Convert.ToInt32(row.Cells["tva_id"].Value)).Rows[0]["tva_taux"]);
                        decimal montant_ttc = Convert.ToDecimal(row.Cells["montant"].Value); // montant de la ligne indiqué par l'utilisateur
                        // In TTC mode the typed amount includes tax. HT is rounded to cents away
                        // from zero and the tax is the remainder, so HT plus TVA always equals the
                        // typed amount. Example: 10.00 at 5.5 gives 10 / 1.055 = 9.4786, so HT is
                        // 9.48 and TVA is 0.52.
                        decimal montant_ht = Math.Round(montant_ttc / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);
                        decimal montant_tva = montant_ttc - montant_ht;

                        // mode prix HT
                        if (FormParamsDivers.vente_prix_ht)
                        {
                            // In HT mode the typed amount is the HT, and the tax is the rounded
                            // TTC minus HT. Example: 9.48 at 5.5 gives 10.0014, rounded to 10.00,
                            // so TVA is 0.52.
                            montant_ht = Convert.ToDecimal(row.Cells["montant"].Value); // montant de la ligne indiqué par l'utilisateur
                            montant_tva = Math.Round(montant_ht * (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero) - montant_ht;
                        }

                        bd_bc_param.Cmd.Parameters["@ebc_famille"].Value = fam_id;
                        bd_bc_param.Cmd.Parameters["@ebc_ht"].Value = montant_ht;
                        bd_bc_param.Cmd.Parameters["@ebc_tva"].Value = montant_tva;
                        // The line keeps its own TVA id alongside the computed amounts.
                        bd_bc_param.Cmd.Parameters["@ebc_ctva"].Value = Convert.ToInt32(row.Cells["tva_id"].Value);
                        // The unit cost comes from the article record, except for VIN companies,
                        // where the grid's art_pruht value replaces it.
                        bd_bc_param.Cmd.Parameters["@ebc_pruht"].Value = art_bd.art_pruht;
                        // sur vin , le prix est revalorisé en quantité
                        if (Class_societe._type_societe == "VIN")
                            bd_bc_param.Cmd.Parameters["@ebc_pruht"].Value = Convert.ToDecimal(row.Cells["art_pruht"].Value);

                        // CMD_1 is set again before each insert because the comment and date-limit
                        // inserts of the previous row leave their own text on Cmd.
                        bd_bc_param.Cmd.CommandText = CMD_1;
                        bd_bc_param.Cmd.ExecuteNonQuery();

                        // A non-empty Dimensions cell becomes a comment row tied to the same line
                        // number through @ebc_ligne.
                        if (row.Cells["Dimensions"].Text.Trim().Length > 0)
                        {
                            bd_bc_param.Cmd.CommandText = "insert into commentaire_bon_commande(combc_bc,combc_ligne,combc_comm) values (@bc_id,@ebc_ligne,@comm)";
                            bd_bc_param.AjouterParam("@comm", row.Cells["Dimensions"].Text.Trim());
                            bd_bc_param.Cmd.ExecuteNonQuery();
                        }



                        #region date limite de vente limitation des quantités en fonction des dates
                        // Date-limit rows reuse the @ebc_art and @ebc_qte values already set for
                        // this line; a row with an empty DLUO cell gets none.
                        if (Class_params.dateLimite == true && row.Cells["DLUO"].Text.Trim().Length > 0)
                        {
                            bd_bc_param.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date) "
                            + " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                            bd_bc_param.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));

                            bd_bc_param.Cmd.ExecuteNonQuery();
                        }
                        #endregion
                    }
                }


                // The habitat company type writes the extended habitat info table; other types
                // write info_compl_bon_commande with fewer columns. Only the command text is
                // chosen here; its parameters are filled below and it runs once they are set.
                if (Class_societe._type_societe == "habitat")
                {
                    #region supprimer les lignes jour pose supplementaire si la date de pose est modifiée pour denoter un changement de semaine
                    // The extra-day check runs only when date_pose_origine differs from 01/01/2000
                    // and the pose date now on screen differs from it.
                    if (this.date_pose_origine != Convert.ToDateTime("01/01/2000"))
                    {
                        // si la date de pose est différente du document initial
                        if (this.date_pose_origine.Date != this.datePoseUltraDateTimeEditor1.DateTime.Date)
                        {
                            // existe t-il des lignes de jour de pose supplementaire ?
                            bd_bc_param.Cmd.CommandText = " select * from jour_pose_supplementaire where jps_bc=@bc_id";
                            // The query reuses @bc_id through the same command, on the open
                            // transaction.
                            DataTable tt_jps = new DataTable();
                            bd_bc_param.DataAdapter.SelectCommand = bd_bc_param.Cmd;
                            bd_bc_param.DataAdapter.Fill(tt_jps);
                            // The user is asked only when extra pose days exist for this order.
                            if (tt_jps.Rows.Count > 0)
                            {
                                // si c'est le cas prevenir l'utilisateur 
                                if (MessageBox.Show("Des jours de pose supplémentaires sont affectés à ce bon de commande.\nVous avez modifié la date de pose , ils vont donc être supprimés...\n"
                                     + "Êtes vous sûr(e) de vouloir modifier la date de pose et supprimer les jours de pose supplémentaires ?"
                                     , "CONFIRMATION supression jours pose supplémentaires", MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // Answering No ends the save with false; the statements
                                    // already run in this transaction are not committed.
                                    MessageBox.Show("Enregistrement annulé...");
                                    return false;
                                }
                                // Yes deletes every extra pose day of the order before the new
                                // date is stored.
                                bd_bc_param.Cmd.CommandText = " delete from jour_pose_supplementaire where jps_bc=@bc_id";
                                bd_bc_param.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion

                    // The insert sets every habitat column, including the quote id and the cote
                    // and electro dates. The update rewrites a subset and leaves icbc_devis,
                    // icbc_date_cotes, icbc_date_valid_cotes and icbc_date_commande_electro as
                    // first stored.
                    bd_bc_param.Cmd.CommandText = " if not exists (select icbc_commercial from info_compl_bon_commande_habitat where icbc_bon=@bc_id) "
                      + " insert into info_compl_bon_commande_habitat "
                      + "        (icbc_bon,icbc_commercial,icbc_date_validite,icbc_adr_livr,icbc_date_livr,icbc_date_pose,icbc_contact  "
                      + ",icbc_devis,     icbc_facture,icbc_ref_num_dossier,icbc_prise_cote_ok,icbc_date_cotes,icbc_date_valid_cotes,  "
                      + "icbc_date_commande_electro,icbc_poseur_perso,icbc_retrait_livr,icbc_sans_electro,icbc_exo,icbc_btob  )  "
                      + " values (@bc_id,@icbc_commercial,@icbc_date_validite,@icbc_adr_livr,@icbc_date_livr,@icbc_date_pose,@icbc_contact"
                      + ",@icbc_devis,@icbc_facture,@icbc_ref_num_dossier,@icbc_prise_cote_ok,@icbc_date_cotes,@icbc_date_valid_cotes,@icbc_date_commande_electro,@icbc_poseur_perso "
                      + " ,@retrait_livr,@icbc_sans_electro,@icbc_exo,@icbc_btob  ) "
                      + " else "
                      + " update info_compl_bon_commande_habitat set "
                      + "  icbc_commercial=@icbc_commercial,icbc_date_validite=@icbc_date_validite, "
                      + "  icbc_adr_livr=@icbc_adr_livr,icbc_date_livr=@icbc_date_livr,icbc_date_pose=@icbc_date_pose,icbc_contact=@icbc_contact "
                      + " ,icbc_ref_num_dossier=@icbc_ref_num_dossier,icbc_prise_cote_ok=@icbc_prise_cote_ok,icbc_poseur_perso=@icbc_poseur_perso  "
                      + " ,icbc_facture=@icbc_facture, icbc_retrait_livr=@retrait_livr , icbc_sans_electro=@icbc_sans_electro  "
                      + " , icbc_exo=@icbc_exo,icbc_btob=@icbc_btob  where icbc_bon=@bc_id ";
                }
                else
                {
                    // The non-habitat update likewise leaves icbc_devis as first stored.
                    bd_bc_param.Cmd.CommandText = " if not exists (select icbc_commercial from info_compl_bon_commande where icbc_bon=@bc_id) "
                     + " insert into info_compl_bon_commande "
                     + "        (icbc_bon,icbc_commercial,icbc_date_validite,icbc_adr_livr,icbc_date_livr,icbc_contact,icbc_devis,icbc_ref_num_dossier) "
                     + " values (@bc_id,@icbc_commercial,@icbc_date_validite,@icbc_adr_livr,@icbc_date_livr,@icbc_contact,@icbc_devis,@icbc_ref_num_dossier ) "
                     + " else "
                     + "  update info_compl_bon_commande set "
                     + "  icbc_commercial=@icbc_commercial,icbc_date_validite=@icbc_date_validite, "
                     + "  icbc_adr_livr=@icbc_adr_livr,icbc_date_livr=@icbc_date_livr,icbc_contact=@icbc_contact "
                     + " ,icbc_ref_num_dossier=@icbc_ref_num_dossier  where icbc_bon=@bc_id ";
                }

                // DS2
                // NE S'AFFICHE PAS A L'ECRAN POUR CREATION     ET EST CEPENDANT A 0
                bd_bc_param.AjouterParam("@icbc_facture", DBNull.Value);
                // These dates are written as null only on insert. On an update of the habitat row,
                // icbc_facture is also reset to null.
                bd_bc_param.AjouterParam("@icbc_date_cotes", DBNull.Value);
                bd_bc_param.AjouterParam("@icbc_date_valid_cotes", DBNull.Value);
                bd_bc_param.AjouterParam("@icbc_date_commande_electro", DBNull.Value);
                
                // icbc_commercial takes the salesperson chosen on the form.
                bd_bc_param.AjouterParam("@icbc_commercial", num_cial);
                bd_bc_param.AjouterParam("@icbc_date_validite", dateValidUltraDateTimeEditor.DateTime.Date);
                // The pose date set here is replaced by null just below when compl is checked.
                bd_bc_param.AjouterParam("@icbc_date_pose", datePoseUltraDateTimeEditor1.DateTime.Date);
                // Flags store 'O' when checked. icbc_exo, icbc_sans_electro and icbc_btob store
                // null otherwise, while icbc_poseur_perso and icbc_prise_cote_ok store 'N'.
                if (this.tva_exo_checkBox1.Checked == true)
                {
                    bd_bc_param.AjouterParam("@icbc_exo", "O");
                }
                else
                {
                    bd_bc_param.AjouterParam("@icbc_exo", DBNull.Value);
                }
                if (compl_radioButton1.Checked)
                    bd_bc_param.AjouterParam("@icbc_date_pose", DBNull.Value);
                // The delivery address and the contact store a person id when one is loaded,
                // otherwise null.
                if (adrlivr != null)
                {
                    bd_bc_param.AjouterParam("@icbc_adr_livr", adrlivr.pers_id);
                }
                else
                {
                    bd_bc_param.AjouterParam("@icbc_adr_livr", DBNull.Value);
                }
                // The delivery date goes to icbc_date_livr, separate from bc_date_liv in the
                // header, which holds the pose date.
                bd_bc_param.AjouterParam("@icbc_date_livr", dateLivrUltraDateTimeEditor.DateTime.Date); // DS5
                if (contact != null)
                {
                    bd_bc_param.AjouterParam("@icbc_contact", contact.pers_id);
                }
                else
                {
                    bd_bc_param.AjouterParam("@icbc_contact", DBNull.Value);
                }

                // The quote id also drives the final update that stamps the quote.
                if (dev != null)
                {
                    bd_bc_param.AjouterParam("@icbc_devis", dev.dev_id);

                }
                else
                {
                    bd_bc_param.AjouterParam("@icbc_devis", DBNull.Value);
                }

                if (poseur_perso_checkBox1.Checked)
                    bd_bc_param.AjouterParam("@icbc_poseur_perso", "O");
                else
                    bd_bc_param.AjouterParam("@icbc_poseur_perso", "N");

                // The file number is stored trimmed, and an empty box stores an empty string.
                bd_bc_param.AjouterParam("@icbc_ref_num_dossier", this.num_dossier_textBox1.Text.Trim());
                // prise_cote_ok is O when its box is checked, or when the amount in
                // regl_ultraLabel5 exceeds 40 % of the total. Example: a total of 5000 with 2100
                // paid gives 0.42, so O; 2000 gives exactly 0.40 and stays N. A total of 0 or less
                // skips the ratio, so no division by zero occurs.
                if (prise_cote_ok_checkBox1.Checked == true)
                    bd_bc_param.AjouterParam("@icbc_prise_cote_ok", "O");
                else
                {
                    bd_bc_param.AjouterParam("@icbc_prise_cote_ok", "N");

                    decimal total = Convert.ToDecimal(this.total_ultraLabel.Text);
                    if (total > 0)
                    {
                        if (Convert.ToDecimal(regl_ultraLabel5.Text) / total > (decimal)0.400)
                            bd_bc_param.AjouterParam("@icbc_prise_cote_ok", "O");
                    }

                }
                if (this.sans_electro_checkBox1.Checked)
                    bd_bc_param.AjouterParam("@icbc_sans_electro", "O");
                else
                    bd_bc_param.AjouterParam("@icbc_sans_electro", DBNull.Value);

                if (this.btob_checkBox1.Checked)
                    bd_bc_param.AjouterParam("@icbc_btob", "O");
                else
                    bd_bc_param.AjouterParam("@icbc_btob", DBNull.Value);

                // Runs the info upsert chosen above, now that all its parameters exist.
                bd_bc_param.Cmd.ExecuteNonQuery();



                ////////////observation SUITE : effacer les lignes existantes pour ce bon
                bd_bc_param.Cmd.CommandText = "delete from observation_bon_commande where obsbc_bc=@bc_id ";
                // Observation rows are deleted first, so the stored text always matches the box.
                bd_bc_param.Cmd.ExecuteNonQuery();

                // decomposer les observations en morceaux de 100 caractères
                string ch1 = observ_richTextBox1.Text.Trim();
                // Observations are split into numbered 100-character pieces. Example: 250
                // characters give pieces 1 and 2 of 100 characters and piece 3 of 50. Empty text
                // leaves no observation rows.
                int num_carac = 100;
                if (ch1.Length > 0)
                {
                    bd_bc_param.Cmd.CommandText = " insert into observation_bon_commande (obsbc_bc,obsbc_num,obsbc_libelle) values (@bc_id,@num,@lib) ";
                    int num_observ = 0;
                    while (ch1.Length > 0)
                    {
                        num_observ++;
                        if (ch1.Length <= num_carac)
                        {
                            bd_bc_param.AjouterParam("@num", num_observ);
                            bd_bc_param.AjouterParam("@lib", ch1);
                            bd_bc_param.Cmd.ExecuteNonQuery();
                            ch1 = "";
                        }
                        else
                        {
                            bd_bc_param.AjouterParam("@num", num_observ);
                            bd_bc_param.AjouterParam("@lib", ch1.Substring(0, num_carac));
                            bd_bc_param.Cmd.ExecuteNonQuery();
                            // The remainder after the first 100 characters goes round the loop
                            // again, and the loop ends when it is empty.
                            ch1 = ch1.Substring(num_carac, ch1.Length - num_carac);
                        }
                    }
                }
                #endregion enregistrer commmun à tous types de documents de la vente

                #region enregistrer des acomptes 
                // Deposits are recorded only on a direct save. A save coming from invoice
                // validation skips payments, cheques and the deposit invoice.
                if (!depuis_facture)
                {
                    // Customer label used in deposit entries: last name, a space, then first name.
                    string nom_pour_table_accompte = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom;

                    // reglt_num ends holding the last deposit id read. It stays 0 when no payment
                    // was recorded, which skips the deposit invoice.
                    int reglt_num = 0;
                    // montant_total_reglts sums every payment row, including rows whose
                    // EnregistrerReglement result was not positive.
                    decimal montant_total_reglts = 0M; // accompagne les reglements

                    // Each payment row is handled on its own: one EnregistrerReglement call, then,
                    // when it returns a positive id, one deposit row and, without the caisse
                    // setting, its accounting entries.
                    foreach (UltraGridRow row in reglt_ultraGrid.Rows)
                    {
                        int mode_id = Convert.ToInt32(row.Cells["mr_id"].Value);
                        string mode_libelle = row.Cells["MODE"].Text;
                        // The amount may be negative; the accounting branches below treat a
                        // negative amount as a refund and swap the sides.
                        decimal montant_reglt = Convert.ToDecimal(row.Cells["Montant"].Value);
                        montant_total_reglts += montant_reglt;
                        bool echeance = false;
                        // A non-empty echeance cell marks the payment as due later; this flag goes
                        // into the Reglement passed on.
                        if (row.Cells["echeance"].Text.Trim().Length > 0)
                        {
                            echeance = true;
                        }
                        bool rendu = false;
                        if (row.Cells["rendu"].Text.Trim().Length > 0)
                        {
                            rendu = true;
                        }
                        bool cheque = false;
                        if (row.Cells["NOM"].Text.Trim().Length > 0)
                        {
                            cheque = true;
                        }
                        bool cartes = false;
                        if (row.Cells["BANQUE"].Text.Trim().Length > 0)
                        {
                            cartes = true;
                        }
                        bool cheq = false;
                        if (row.Cells["num_cheque"].Text.Trim().Length > 0)
                        {
                            cheq = true;
                        }
                        // gerer_caisse comes from the daily-cash setting. The till and the target
                        // invoice are both passed as -1.
                        int gerer_caisse = Class_params.caisse_jour; // gerer_caisse ou pas

                        // ne concerne pas l'achat
                        // concerne le client
                        int caisse_id = -1;
                        int client_id = (int)clientC.cc_id;
                        string ref_doc = "";
                        int num_facture_but_paiement = -1;



                        #region creation des classes à mettre en param en fin de liste

                        // creation d'un reglmt à mettre en param
                        List<Reglement> less_reglts = new List<Reglement>();
                        // One Reglement per row, with one instalment of 0.00, is wrapped in a
                        // list, the form EnregistrerReglement takes.
                        Reglement RG = new Reglement(mode_id, // entier
                          montant_reglt, // montant
                          mode_libelle, // type de reglement comme il est saisi dans la table 
                          echeance, // true false
                          1, // nombre d'échéances
                          0.0M);// montant de l'échéance 

                        less_reglts.Add(RG);

                        #endregion

                        /******************/
                        /*  ECRITURES***/
                        /******************/
                        System.DateTime d_ecr = DateTime.Now;
                        // Back-dated entries record the payment on the old date instead of now.
                        if (this._ancienne_saisie)
                            d_ecr = this.ancienne_date_ultraDateTimeEditor2.DateTime.Date;

                        // It receives bd_bc_param, the ClassBD holding the open transaction. A
                        // return of 0 or less skips the deposit row and the accounting for this
                        // row only, and the loop goes on.
                        long id_reglt = ClassFonctions.EnregistrerReglement( // fonction repris de vente.cs
                            d_ecr
                            , bd_bc_param
                            , null //bd_reception
                            , false //concerne_commande
                            , gerer_caisse // gerer_caisse
                            , caisse_id
                            , Class_params.num_poste
                            , Class_user._id
                            , client_id // client ou plutot le poste client
                            , num_facture_but_paiement // num_facture but du paiement
                            , false // reglt_client
                            , 0 //plan_client
                            , Class_params.agence_id
                            , ref_doc
                            , 1
                            , less_reglts
                            , Class_societe._nom_courant + " maj " + Class_params.version
                            );

                        // pour la compta les ecritures ne sont pas passées à ce stade, l'enregistrement du reglement a sans doute été raté
                        if (id_reglt > 0)
                        {

                            // insertion à tous moments , lors de l'impression dans un vente_libre les ecritures sont eventuellement supprimées...
                            // ne concerne pour le moment que bons enregistré provisoires
                            // et utilisations des accomptes pour les factures et les reglements lors de l'enregistrement provisoire du bon initial
                            bd_bc_param.Cmd.CommandText = " insert into accompte_client " +
                              " (   ac_client,ac_bc,ac_fac,ac_date,ac_montant,ac_mode,ac_id_reglement,ac_agence " +
                              " )" +
                              " values " +
                              " (   @ac_client,@ac_bc,@ac_fac,@ac_date,@ac_montant,@ac_mode,@ac_id_reglement,@ac_agence" +
                              " ) "
                              ;

                            // The deposit row stores the agency, the client, the order id, no
                            // invoice, the date, the amount, the mode and the payment id returned
                            // above.
                            bd_bc_param.AjouterParam("@ac_agence", Class_agence.ag_id);
                            bd_bc_param.AjouterParam("@ac_client", client_id);

                            // Any non-zero order id, positive or negative, goes into ac_bc; 0
                            // stores null.
                            if (this._bon_id != 0) //n° commande
                            {
                                if (_bon_id < 0)
                                    bd_bc_param.AjouterParam("@ac_bc", this._bon_id);
                                else if (this._bon_id > 0)
                                    bd_bc_param.AjouterParam("@ac_bc", this._bon_id);
                                else
                                    bd_bc_param.AjouterParam("@ac_bc", DBNull.Value);
                            }
                            else
                                bd_bc_param.AjouterParam("@ac_bc", DBNull.Value);

                            // num_facture_but_paiement is -1 here, so ac_fac is always null.
                            if (num_facture_but_paiement > 0)
                                bd_bc_param.AjouterParam("@ac_fac", num_facture_but_paiement);
                            else
                                bd_bc_param.AjouterParam("@ac_fac", DBNull.Value);

                            // The date is today, or the old-entry date for back-dated saves.
                            bd_bc_param.AjouterParam("@ac_date", DateTime.Today); // meme date que l'enregistrement du reglement
                            if (this._ancienne_saisie)
                                bd_bc_param.AjouterParam("@ac_date", ancienne_date_ultraDateTimeEditor2.DateTime.Date);

                            bd_bc_param.AjouterParam("@ac_montant", montant_reglt);
                            bd_bc_param.AjouterParam("@ac_mode", mode_id);
                            bd_bc_param.AjouterParam("@ac_id_reglement", id_reglt);
                            bd_bc_param.Cmd.ExecuteNonQuery();

                            // inserer l'ecriture COMPTABLE à partir de l'ecriture indiquée
                            bd_bc_param.Cmd.CommandText = "select max(ac_id) from accompte_client";
                            // max(ac_id) over the whole table is taken as the id of the row just
                            // inserted; the last one read is passed to the deposit invoice.
                            reglt_num = Convert.ToInt32(bd_bc_param.Cmd.ExecuteScalar());

                            /*** INSERTION EN COMPTA ***/
                            // UTILISER UNE ECRITURE INTERMDIAIRE POUR éviter la redondance du coté client

                            if (!Class_params.caisse)
                            {
                                // CO 51000 valorisation du reglt du mode de reglt
                                // 41 valoristion du reglt du client validé la veille

                                // Pour Entrées en Caisse : Débit Compte Banque
                                // Pour Sorties de Caisse : Crédit Compte Banque

                                bd_bc_param.Cmd.CommandText = " if not exists (select jc_code from journal_comptable where jc_code='OA' ) "
                                + " insert into journal_comptable (jc_code,jc_intitule) values ('OA','ODS ACOMPTES')";
                                // Accounting entries are written only when the caisse setting is
                                // off. Journal OA and account 41910000 are created if missing, so
                                // the entries below can refer to both.
                                bd_bc_param.Cmd.ExecuteNonQuery();

                                bd_bc_param.Cmd.CommandText = " if not exists (select pc_poste from plan_comptable where pc_poste=41910000 ) "
                                + " insert into plan_comptable (pc_poste,pc_intitule) "
                                + "values (41910000,'AVANCES ET ACOMPTES')";
                                bd_bc_param.Cmd.ExecuteNonQuery();

                                // CMD_2 writes one general-ledger line. Each debit and credit
                                // below reuses it, changing only the account, the side and
                                // sometimes the amount.
                                string CMD_2 = " insert into ecriture_comptable " +
                                 " (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) " +
                                 "values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";


                                // The entry date is today, or the old-entry date.
                                DateTime date_ecr = DateTime.Today;
                                if (this._ancienne_saisie)
                                    date_ecr = this.ancienne_date_ultraDateTimeEditor2.DateTime.Date;

                                decimal montant_acompte = montant_reglt;


                                int id_client = client_id;


                                // The client credit record supplies cli_poste, the client's own
                                // account, used when client_gene is on.
                                Class_client_credit cpt_client_bd = new Class_client_credit(client_id, bd_bc_param, false);
                                nom_pour_table_accompte = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom;

                                string modelibelle = mode_libelle.Trim();

                                // etablir la relation entre l'encaissement et son utilisation dans la facture
                                // 12/09/14 : UTILISATION DE FONCTION IMPLIQUE MODIF A LA MAIN 
                                int num_cpt_mode = 41910000; // pour le habitat on prend le poste de la table 1 
                                // All entry parameters are created once. @intitule, @client and
                                // @ec_date_valid are not in CMD_2; the last two serve the
                                // ecriture_client insert.
                                bd_bc_param.AjouterParam("@intitule", DBNull.Value);
                                bd_bc_param.AjouterParam("@date_ecr", date_ecr);
                                // CA is the default journal. Each branch below may replace it with
                                // an agency journal or OA.
                                bd_bc_param.AjouterParam("@journal", "CA");
                                bd_bc_param.AjouterParam("@code_ana", DBNull.Value);
                                bd_bc_param.AjouterParam("@num_cpt", DBNull.Value);
                                bd_bc_param.AjouterParam("@libelle", DBNull.Value);
                                bd_bc_param.AjouterParam("@ref", DBNull.Value);
                                bd_bc_param.AjouterParam("@montant", montant_acompte);
                                bd_bc_param.AjouterParam("@deb_cred", DBNull.Value);
                                bd_bc_param.AjouterParam("@agent", Class_user._id);
                                bd_bc_param.AjouterParam("@date_agent", DateTime.Now);
                                // The entry number is computed once per payment row, so both lines
                                // of the debit/credit pair share it.
                                bd_bc_param.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd_bc_param)); // numero ecriture
                                bd_bc_param.AjouterParam("@ec_date_valid", DateTime.Now); // insertion automatique à la validation de l'opération
                                bd_bc_param.AjouterParam("@client", id_client);

                                // sage
                                if (Class_societe._type_societe != "habitat")
                                {
                                    // Non-habitat branch: the agency's cash journal replaces CA
                                    // when an agency is loaded and has one.
                                    if (Class_params.agence_id > 0 && Class_agence.journal_caisse.Trim().Length > 0)
                                    {
                                        bd_bc_param.AjouterParam("@journal", Class_agence.journal_caisse.Trim());
                                    }

                                    // The reference is B followed by the order id when the id is
                                    // positive, or when it is negative on a back-dated entry;
                                    // otherwise it stays empty. Example: order 30000042 gives
                                    // B30000042.
                                    string reffac = "";
                                    string titre_ref_ecriture = "";
                                    // creation de la ref comptable a partir des num fac et bc connu eventuellement
                                    if (this._bon_id > 0)
                                    {
                                        reffac = "B" + _bon_id.ToString().Trim(); titre_ref_ecriture = "Ac ";
                                    }
                                    else if (this._bon_id < 0 & this._ancienne_saisie)
                                    {
                                        reffac = "B" + _bon_id.ToString().Trim(); titre_ref_ecriture = "Ac ";
                                    }

                                    bd_bc_param.Cmd.Parameters["@ref"].Value = reffac;
                                    // The label joins the title, the payment mode and the customer
                                    // name, cut to 30 characters.
                                    string libelle = titre_ref_ecriture + " " + modelibelle + " " + nom_pour_table_accompte;
                                    if (libelle.Length > 30)
                                        libelle = libelle.Substring(0, 30);
                                    bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;

                                    // numero de poste changé
                                    Class_params.ChargerModesReglt();
                                    // The mode account is read from mr_poste of the mode row after
                                    // the modes are reloaded. A mode id missing from that table
                                    // makes [0] throw, and the save rolls back.
                                    num_cpt_mode = Convert.ToInt32(Class_params.dt_mode_reglt.Select("mr_id=" + mode_id + "")[0]["mr_poste"]);

                                    // A positive amount debits the mode account and credits
                                    // 41910000. A negative amount is negated back to positive and
                                    // the two sides are swapped.
                                    if (montant_acompte > 0)
                                    {
                                        /**** débit (donc utilisation) du compte clients 411 et + ***/
                                        bd_bc_param.Cmd.CommandText = CMD_2;
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = num_cpt_mode;
                                        // NE PAS CHANGER sinon à mettre dans la table du règlement
                                        bd_bc_param.Cmd.ExecuteNonQuery();

                                        /**** crédit (réglement virement du compte clients ainsi débité) du compte 419110 et + ***/
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = 41910000;
                                        bd_bc_param.Cmd.ExecuteNonQuery();

                                        bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;

                                    }
                                    else//cas d'un remboursement d'accompte
                                    {
                                        bd_bc_param.Cmd.Parameters["@montant"].Value = -montant_acompte;

                                        /**** credit (donc utilisation) du compte clients 411 et + ***/
                                        bd_bc_param.Cmd.CommandText = CMD_2;
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = num_cpt_mode;
                                        bd_bc_param.Cmd.ExecuteNonQuery();
                                        /**** debit (remboursement du compte clients 411 et + ) du compte 419110 et + ***/
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = 41910000;
                                        bd_bc_param.Cmd.ExecuteNonQuery();

                                        bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;
                                    }
                                }
                                else // normalemnt pour tout le monde mais pas sage donc habitat
                                {
                                    // Habitat branch: the journal is OA, or the agency's OD
                                    // journal when an agency is loaded and has one.
                                    bd_bc_param.AjouterParam("@journal", "OA");
                                    if (Class_params.agence_id > 0 && Class_agence.journal_OD.Trim().Length > 0)
                                    {
                                        bd_bc_param.AjouterParam("@journal", (Class_agence.journal_OD.Trim() == "" ? "OA" : Class_agence.journal_OD.Trim()));
                                    }


                                    #region préparer la ref et la libelle
                                    string reffac = "";
                                    string titre_ref_ecriture = "";
                                    // creation de la ref comptable a partir des num fac et bc connu eventuellement
                                    if (this._bon_id > 0)
                                    {
                                        reffac = "B" + _bon_id.ToString().Trim(); titre_ref_ecriture = "Ac";
                                    }
                                    else if (this._bon_id < 0 & this._ancienne_saisie)
                                    {
                                        reffac = "B" + _bon_id.ToString().Trim(); titre_ref_ecriture = "Ac";
                                    }

                                    bd_bc_param.Cmd.Parameters["@ref"].Value = reffac;
                                    string libelle = titre_ref_ecriture + " " + modelibelle + " " + nom_pour_table_accompte;
                                    if (libelle.Length > 30)
                                        libelle = libelle.Substring(0, 30);
                                    bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;
                                    #endregion

                                    #region gestion du debit et du credit
                                    if (montant_acompte > 0)
                                    {
                                        /**** débit (donc utilisation) du compte clients 411 et + ***/
                                        bd_bc_param.Cmd.CommandText = CMD_2;
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "D";

                                        // For the habitat company name the debit goes to 41910000;
                                        // any other name takes the mode's mr_poste from the
                                        // gestion_comm1 mode table.
                                        num_cpt_mode = 41910000; // pour le habitat on prend le poste de la table 1 

                                        if (Class_societe._raison_sociale != habitat.Class_habitat.raison_sociale_habitat)
                                            num_cpt_mode = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mode_id + "")[0]["mr_poste"]); // poste centralisateur de credit

                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = num_cpt_mode; // num poste définit dans la table reglement

                                        bd_bc_param.Cmd.ExecuteNonQuery();

                                        /**** crédit (réglement virement du compte clients ainsi débité) du compte 411 et + ***/
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "C";
                                        // Credit side: the central customer account by default, or
                                        // the client's own cli_poste when client_gene is on.
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur;// ce poste est toujours par defaut
                                        if (Class_params.client_gene)
                                        {
                                            bd_bc_param.Cmd.Parameters["@num_cpt"].Value = cpt_client_bd.cli_poste;
                                            bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;
                                        }
                                        bd_bc_param.Cmd.ExecuteNonQuery();
                                        // Without client_gene the same amount is also written to
                                        // ecriture_client, reusing date, journal, reference,
                                        // amount, side and entry number, plus @client and
                                        // @ec_date_valid.
                                        if (!Class_params.client_gene)
                                        {
                                            bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;
                                            bd_bc_param.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd_bc_param.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                    else//cas d'un remboursement d'accompte
                                    {
                                        // Refund case: the amount is stored positive, and the
                                        // 41910000 account (or the mode's account for other
                                        // company names) is credited.
                                        bd_bc_param.Cmd.Parameters["@montant"].Value = -montant_acompte;
                                        /**** credit (donc utilisation) du compte clients 411 et + ***/
                                        bd_bc_param.Cmd.CommandText = CMD_2;
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = 41910000;
                                        if (Class_societe._raison_sociale != habitat.Class_habitat.raison_sociale_habitat)
                                            bd_bc_param.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(Class_params.data.gestion_comm1.mode_reglement.Select("mr_id=" + mode_id + "")[0]["mr_poste"]);
                                        bd_bc_param.Cmd.ExecuteNonQuery();
                                        /**** debit (remboursement du compte clients 411 et + ) du compte 419110 et + ***/
                                        bd_bc_param.Cmd.Parameters["@deb_cred"].Value = "D";
                                        // The customer side is debited on the same account rule as
                                        // the deposit case, with the ecriture_client copy when
                                        // client_gene is off.
                                        bd_bc_param.Cmd.Parameters["@num_cpt"].Value = Class_parametres.poste_client_centralisateur; // default
                                        if (Class_params.client_gene)
                                        {
                                            bd_bc_param.Cmd.Parameters["@num_cpt"].Value = cpt_client_bd.cli_poste;
                                            bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;
                                        }
                                        bd_bc_param.Cmd.ExecuteNonQuery();
                                        if (!Class_params.client_gene)
                                        {
                                            bd_bc_param.Cmd.Parameters["@libelle"].Value = libelle;
                                            bd_bc_param.Cmd.CommandText = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag,ec_date_valid) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag,@ec_date_valid)";
                                            bd_bc_param.Cmd.ExecuteNonQuery();
                                        }
                                        // sage
                                    }
                                    #endregion

                                }


                            }
                            /***********************/
                        }
                    }
                    #region prendre les chèques sur mode de réglement cheque
                    // ne pas monter la caisse ! les chèques encaissés sont issus de la table reglement
                    if (tab_cheq != null && tab_cheq.Count > 0)
                    {

                        // Cheques from tab_cheq are stored after all payment rows. The till, the
                        // sub-till (null when 0 or less), the time, the user and the post are set
                        // once for every cheque.
                        bd_bc_param.AjouterParam("@v_caisse", caisse);
                        if (sous_caisse <= 0)
                            bd_bc_param.AjouterParam("@v_sous_caisse", DBNull.Value);
                        else
                            bd_bc_param.AjouterParam("@v_sous_caisse", sous_caisse);
                        bd_bc_param.AjouterParam("@v_date", DateTime.Now);
                        bd_bc_param.AjouterParam("@v_util", Class_user._id);
                        bd_bc_param.AjouterParam("@v_poste", Class_params.num_poste);

                        // ch_facture receives @bc_id, so each cheque is linked to the order id.
                        string cmd_1 = "insert into cheque_encaiss (ch_id,ch_date,ch_montant, ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_sous_caisse " +
                        " ,ch_facture,ch_ordre,ch_a_echanger,ch_agence " +
                          ")" +
                          " values(@ch_id,@v_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque, @ch_num_cheq,@ch_encaiss,@ch_traite,@v_caisse,@v_sous_caisse " +
                       " ,@bc_id,@ch_ordre,@ch_a_echanger,@ch_agence " +
                          ")";
                        bd_bc_param.AjouterParam("@ch_agence", Class_agence.ag_id);
                        // ici insertion des valeurs a NULL pour update apres
                        bd_bc_param.AjouterParam("@ch_date_echeance", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_encaiss", "O");
                        bd_bc_param.AjouterParam("@ch_client", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_nom", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_banque", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_num_cheq", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_traite", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_montant", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_ordre", DBNull.Value);
                        bd_bc_param.AjouterParam("@ch_a_echanger", DBNull.Value);


                        // check counts cheques from 1 and is added into each id, so cheques stored
                        // in the same second get different ids.
                        int check = 0;
                        foreach (Class_cheq_encaiss chck in tab_cheq)
                        {
                            check++;
                            // creation du bigint string représentative du jour mois heure min seconde et du numero du boutique
                            // creation du numero de l'écriture atomique par agence ou enctrée en compta a partir de ce chiffre ( concaténé du numero de boutique ( 10 digits max pour 99 agences pour 200 boutiques par agence )
                            // pour générer un ID unique par agence. PAS BESOIN du numéro de série bigint (long) = 19 chiffres
                            long id1 = (Class_params.num_poste * 100000000000000) + Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmss")) * 10 + check;
                            // The id is num_poste * 10^14, plus the 12-digit yyMMddHHmmss stamp
                            // times 10, plus the counter. Example: post 2 and stamp s give 2 *
                            // 10^14 + 10s + 1 for the first cheque and + 2 for the second.
                            bd_bc_param.AjouterParam("@ch_id", id1);

                            // A cheque whose due date differs from ClassVente.date_null keeps that
                            // date and a null ch_encaiss; a cheque without one is marked cashed
                            // with O.
                            if (chck.echeance != ClassVente.date_null)
                            {
                                bd_bc_param.Cmd.Parameters["@ch_date_echeance"].Value = chck.echeance;
                                bd_bc_param.Cmd.Parameters["@ch_encaiss"].Value = DBNull.Value;
                            }
                            else
                            {
                                bd_bc_param.Cmd.Parameters["@ch_date_echeance"].Value = DBNull.Value;
                                bd_bc_param.Cmd.Parameters["@ch_encaiss"].Value = "O";
                            }
                            // The client is set when one is loaded; otherwise the cheque row and
                            // its till movement get a null client.
                            if (clientC != null)
                            {
                                bd_bc_param.Cmd.Parameters["@ch_client"].Value = clientC.cc_id;
                            }
                            else
                            {
                                bd_bc_param.Cmd.Parameters["@ch_client"].Value = DBNull.Value;
                            }
                            // The drawer name is cut to 20 characters, both for the cheque and for
                            // the till movement label.
                            bd_bc_param.Cmd.Parameters["@ch_nom"].Value = chck.nom.Substring(0, Math.Min(20, chck.nom.Length));
                            bd_bc_param.Cmd.Parameters["@ch_banque"].Value = chck.banq;
                            bd_bc_param.Cmd.Parameters["@ch_num_cheq"].Value = chck.num_cheq;
                            bd_bc_param.Cmd.Parameters["@ch_montant"].Value = chck.montant;
                            bd_bc_param.Cmd.Parameters["@ch_ordre"].Value = chck.ordre;
                            if (chck.a_echanger)
                            {
                                bd_bc_param.Cmd.Parameters["@ch_a_echanger"].Value = "O";
                            }
                            else
                            {
                                bd_bc_param.Cmd.Parameters["@ch_a_echanger"].Value = DBNull.Value;
                            }

                            // cmd_1 is set again inside the loop because the till-movement insert
                            // below leaves its own text on Cmd.
                            bd_bc_param.Cmd.CommandText = cmd_1;
                            bd_bc_param.Cmd.ExecuteNonQuery();

                            // Only deferred cheques, those left with a null ch_encaiss, also get a
                            // mvt_caisse row with the same client, amount, till, sub-till, time
                            // and post; the mode, ref and code columns take fixed literals.
                            if (bd_bc_param.Cmd.Parameters["@ch_encaiss"].Value == DBNull.Value)
                            {
                                // utilisation cheque
                                string cli_nom = chck.nom.Substring(0, Math.Min(20, chck.nom.Length));
                                bd_bc_param.AjouterParam("@mc_libelle", cli_nom);
                                bd_bc_param.Cmd.CommandText = "insert into mvt_caisse " +
                                 " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client, "+
                                 " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@v_caisse,@v_sous_caisse,@v_date,@v_util,@mc_libelle,@ch_client, "+
                                 " @ch_montant,'X',99999,'Z',null,null,@v_poste)";
                                    bd_bc_param.Cmd.ExecuteNonQuery();
                                
                            }
                        }


                    }
                    #endregion

                    // The deposit invoice covers the summed amount of all payment rows and
                    // receives the last deposit id.
                    if (reglt_num > 0) // si un reglement est detecté enregistrer la facture d'acompte
                    {
                        DateTime d_ecr = DateTime.Today;
                        if (this._ancienne_saisie)
                            d_ecr = this.ancienne_date_ultraDateTimeEditor2.DateTime.Date;

                        num_fact = habitat.Class_habitat.EnregistrerFactureAcompte(reglt_num, this._bon_id, bd_bc_param, montant_total_reglts, false, 0, d_ecr,nom_pour_table_accompte);
                        // A result of 0 or less rolls back the whole save, including the order,
                        // its lines and the payments.
                        if (num_fact <= 0)
                        {
                            MessageBox.Show("Probleme dans l'enregistrement de la facture d'acompte.\nEnregistrement annulé");
                            bd_bc_param.Trans.Rollback();
                            bd_bc_param.Cmd.Connection.Close();
                            return false;
                        }

                    }
                }
                #endregion enregistrer des acomptes 

                #region enregistrements spécifiques à la facture habitat
                // The delivery-type row is an upsert keyed on the order. It stores O/N for tva210
                // and runs for direct saves and for saves from invoices alike.
                bd_bc_param.Cmd.CommandText = " if not exists ( select tlbc_bon from type_livraison_bon_commande where tlbc_bon=@bc_id) "
                  + " insert into type_livraison_bon_commande (tlbc_bon,tlbc_type,tlbc_tva210) "
                  + " values (@bc_id, @tlbc_type,@tlbc_tva210) "
                  + "else "
                  + "update type_livraison_bon_commande set tlbc_type=@tlbc_type,tlbc_tva210=@tlbc_tva210 where tlbc_bon=@bc_id ";

                if (this.tva210_checkBox1.Checked == true)
                    bd_bc_param.AjouterParam("@tlbc_tva210", "O");
                else
                    bd_bc_param.AjouterParam("@tlbc_tva210", "N");


                // Unlike @retrait_livr, which is null when no option is checked, tlbc_type stores
                // an empty string in that case.
                if (this.livraison_radioButton1.Checked)
                    bd_bc_param.AjouterParam("@tlbc_type", "L");
                else if (this.retrait_radioButton2.Checked)
                {
                    bd_bc_param.AjouterParam("@tlbc_type", "R");
                }
                else if (this.compl_radioButton1.Checked)
                {
                    bd_bc_param.AjouterParam("@tlbc_type", "C");
                    bd_bc_param.AjouterParam("@icbc_date_pose", DBNull.Value);
                }
                else
                    bd_bc_param.AjouterParam("@tlbc_type", "");

                bd_bc_param.Cmd.ExecuteNonQuery();


                // When the salon flag is set, a bon_commande_salon_maison row is added if none
                // exists; when it is unset, the row is deleted. The table thus follows the form on
                // each save.
                if (this.salon_dela_maison == true)
                {
                    bd_bc_param.Cmd.CommandText =
                     "if not exists (select bcsm_bon from bon_commande_salon_maison where bcsm_bon=@bc_id) " +
                     " insert into bon_commande_salon_maison (bcsm_bon) values (@bc_id) ";
                    bd_bc_param.Cmd.ExecuteNonQuery();
                }
                else
                {
                    bd_bc_param.Cmd.CommandText = "delete from bon_commande_salon_maison where bcsm_bon=@bc_id";
                    bd_bc_param.Cmd.ExecuteNonQuery();
                }

                // A quote-based order stamps the quote's dev_date_valid with @bc_date, which is
                // the old-entry date on back-dated saves.
                if (dev != null)
                {
                    bd_bc_param.Cmd.CommandText = " update devis set dev_date_valid=@bc_date where dev_id=@icbc_devis ";
                    bd_bc_param.Cmd.ExecuteNonQuery();
                }

                #endregion enregistrements spécifiques à la facture habitat

                /*******  VALIDATION ET FERMETURE  ******/
                bd_bc_param.Trans.Commit();
                // After commit the connection is closed. An exception raised later by printing or
                // the invoice dialog therefore reaches the catch with the connection closed: it is
                // logged, no rollback runs, false is returned and the order stays saved.
                bd_bc_param.Cmd.Connection.Close();

                /******* IMPRESSION  ********/
                if (!depuis_facture)
                {
                    // The order number is copied before ViderForm clears the form, then passed to
                    // ImprimerBon.
                    int num_imp = _bon_id;
                    ViderForm();
                    ImprimerBon(num_imp);

                    // ouvrir la facture en même temps
                    if (num_fact > 0)
                    {
                        // The deposit invoice created above opens in a modal editor with the fa
                        // document type, brought to the front.
                        FormEditDocCommercialHabitat fvch = new FormEditDocCommercialHabitat(num_fact, "fa");

                        fvch.MettreEnHAut();
                        fvch.ShowDialog();
                    }
                }

                // true is returned only after commit and printing.
                return true;

            }
            catch (Exception er)
            {
                // Any error is logged, and an error before commit undoes everything written in
                // this save.
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Class_params.version);
                // The state test skips Rollback when the connection is already closed, which is
                // the case after commit.
                if (bd_bc_param.Cmd.Connection.State == ConnectionState.Open)
                    bd_bc_param.Trans.Rollback();
                bd_bc_param.Cmd.Connection.Close();
                return false;
            }
            finally
            {
                //Cette methode eest executée apres le try, après le catch si il y a une erreur
                bd_bc_param.Cmd.Connection.Close();
            }
        }
        #endregion méthodes
    }
}
