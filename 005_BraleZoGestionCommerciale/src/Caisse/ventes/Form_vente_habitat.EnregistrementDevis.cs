/*
 * Saves a quote built in the sales grid to the database and holds the small helpers the form uses
 * around it: TVA lookup, grid navigation, part search, the name prompt, the blacklist window,
 * printing and closing. EnregistrerDevis is the centre of the file. It confirms, makes sure a
 * client and a commercial are chosen, then opens one connection and one transaction. Inside that
 * transaction it either creates a quote under a per-commercial id range or rewrites an existing
 * one. It writes the header, the grid lines, line comments, extra info, delivery type and
 * observation text, commits, and then may clear the form and open the print window. The form field
 * _devis_id decides between create and update and is only changed after a commit.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System.Media;
using BraleZo.GestionCommerciale.stocks.piece_detachees;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat : Form
    {

        #region VENTES
   
        /// <summary>
        /// Returns the pre-tax amount for a tax-inclusive one, using the rate of the given TVA
        /// code. The TVA table is loaded once into dt_tva and reused on later calls. Example: ttc
        /// 119.60 with a rate of 19.6 gives 119.60 / 1.196 = 100.00. Any failure, including an
        /// unknown code, is logged and yields 0.
        /// </summary>
        private decimal CalculExodepuisTTC(decimal ttc, int code_tva)
        {
            try
            {
                // reperer le tva_taux à partir du tva_id
                decimal taux_tva;
                // The table is read from the database only when it is not cached yet or came back
                // empty, so an empty tva table is queried again on every call.
                if ((dt_tva == null) || (dt_tva.Rows.Count == 0))
                {
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    dt_tva = new DataTable();
                    bd.Cmd.CommandText = "select * from tva";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_tva);
                }
                // Select returns the matching rows; indexing [0] throws when no row has this
                // tva_id, and the catch below then returns 0.
                taux_tva = Convert.ToDecimal(dt_tva.Select("tva_id=" + code_tva)[0]["tva_taux"]);

                // The rate is stored as a percentage, so 20 becomes a divisor of 1.20. The result
                // is rounded to cents with halves going away from zero, for example 10.125 becomes
                // 10.13.
                return Math.Round(ttc / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        /// <summary>
        /// Puts the cursor back on the "ligne" column of the current grid row. If there is no
        /// active row, the exception is logged instead of moving anything.
        /// </summary>
        private void Retour_grille()
        {
            try
            {
                vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
        /// <summary>
        /// Opens the part search dialog and, when the user confirms, fills the active grid row from
        /// the chosen article.
        /// </summary>
        private void Chercher_piece_datachee()
        {
            try
            {
                                                           
                // rech_piece is a form field that is reused between calls; its _art_id is only
                // read after an OK result.
                if (rech_piece.ShowDialog() == DialogResult.OK)
                {
                    int art_id = rech_piece._art_id;
                    vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;                    
                    // The reference, label and TTC price are read from the datasets of rech, keyed
                    // on the art_id just written into the row. A missing row in either table
                    // throws and the exception is logged, leaving the row partly filled.
                    vente_ultraGrid.ActiveRow.Cells["Référence"].Value = rech.gestion_commercialeDataSet1.ref_article.Select("ra_art=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["ra_ref"].ToString();
                    vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_libelle"];
                    vente_ultraGrid.ActiveRow.Cells["PU"].Value = rech.gestion_commercialeDataSet1.rech_article.Select("art_id=" + vente_ultraGrid.ActiveRow.Cells["art_id"].Value.ToString())[0]["art_puvttc"];
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    vente_ultraGrid.Focus();
                    // Edit mode is left so the typed values are committed to the row, and the TAB
                    // then moves the cursor on to the next cell.
                    vente_ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode);
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // On cancel, focus goes back to the line column so the user can pick another
                    // article.
                    vente_ultraGrid.ActiveCell = vente_ultraGrid.ActiveRow.Cells["ligne"];
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        #endregion





        /// <summary>
        /// Opens the blacklist window without blocking, so the sales form stays usable while it is
        /// shown.
        /// </summary>
        private void Affiche_liste_noire()
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_liste_noire fliste_noire = new BraleZo.ComptaPaye.COMPTA.Form_liste_noire();
                fliste_noire.Show();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Asks for a name in a modal dialog and returns it. It returns an empty string when the
        /// user cancels or when an error is logged.
        /// </summary>
        private string Demander_nom()
        {
            string nom = "";
            try
            {
                // The false argument is passed through unchanged; its meaning belongs to
                // Form_demande_nom.
                Form_demande_nom fdn = new Form_demande_nom(false);
                if (fdn.ShowDialog() == DialogResult.OK)
                {
                    nom = fdn._nom;
                }
                return nom;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return nom;
            }
        }


        #region Enregistrement Devis dans base
         
        
        /// <summary>
        /// Checks the two choices a quote needs before anything is written, the commercial first
        /// and then the client. It stops at the first one missing and shows a message; only the
        /// commercial box gets focus back.
        /// </summary>
        private bool Verifications()
        {
            try
            {
                if (commercialComboBox.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un commercial !");
                    commercialComboBox.Focus(); 
                    return false;
                }
                // clientC is the form's selected client object, and EnregistrerDevis later reads
                // cc_id and the person name from it.
                if (clientC == null)
                {
                    MessageBox.Show("Vous devez sélectionner un client !");
                    return false;
                }
                

                return true;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Writes the current quote in a single transaction. When _devis_id is 0 it inserts a new
        /// quote; otherwise it replaces the stored one. message_et_raz true adds a confirmation
        /// prompt before saving and a clear-and-print step after it. With false, the save runs
        /// without asking, and only habitat companies get the print window after a new quote.
        /// </summary>
        private void EnregistrerDevis(bool message_et_raz)
        {

            // Only this prompt can stop the save without touching the database.
            if (message_et_raz)
            {
                if (MessageBox.Show("Enregistrer le DEVIS ?", "ENREGISTREMENT DEVIS", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }

            string nom = "";
            // With no client yet, the client chooser is opened. Verifications below then decides
            // whether the user actually picked one.
            if (clientC == null)
            {
                ChoixClient();
            }
            else
            {
                int cc_id = (int)clientC.cc_id;
                nom = clientC.personne.pers_nom;
            }

            

            // This check runs before the connection is opened, so a refused save leaves nothing
            // open.
            if (!Verifications()) return;
            
            // The commercial id picks the block of quote numbers used for new quotes and is also
            // stored in info_compl_devis.
            int selectedCommercial = Convert.ToInt32(commercialComboBox.SelectedValue);

         


            // INSERTION  DANS TABLE devis+elem_devis
            //------------------------------------------
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The connection and transaction are opened outside the try, so a failure here reaches
            // the caller instead of the catch below. Every later command runs through bd.Cmd and
            // therefore inside this transaction.
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
              


                // PARAMS DEVIS
                //////////////////////
                bd.AjouterParam("@dev_id", _devis_id);
                // Only the date part is kept, so the time of day shown in the editor is not
                // stored.
                bd.AjouterParam("@dev_date", dateDocUltraDateTimeEditor.DateTime.Date);
                bd.AjouterParam("@dev_cli", clientC.cc_id);
                bd.AjouterParam("@dev_fac", DBNull.Value);
                bd.AjouterParam("@dev_bl", DBNull.Value);
                bd.AjouterParam("@dev_util", Class_user._id);
                bd.AjouterParam("@dev_date_valid", DBNull.Value);
                bd.AjouterParam("@dev_type", "");
                bd.AjouterParam("@dev_poste", Class_agence.ag_id);
                bd.AjouterParam("@dev_agence", Class_agence.ag_id);
                bd.AjouterParam("@dev_nom", clientC.personne.pers_nom);

                // retrait livraison
                if (retrait_radioButton2.Checked)
                {
                    // The first checked button sets the pickup or delivery code, checked in the
                    // order pickup R, delivery L, complement C. With none checked, the code is
                    // stored as NULL.
                    bd.AjouterParam("@retrait_livr", "R");
                }
                else if (livraison_radioButton1.Checked)
                {
                    bd.AjouterParam("@retrait_livr", "L");
                }
                else if (compl_radioButton1.Checked)
                {
                    bd.AjouterParam("@retrait_livr", "C");
                }

                else bd.AjouterParam("@retrait_livr", DBNull.Value);
                


                // New quote branch: the id is computed, then the header, lines, extra info,
                // delivery type and observations are inserted.
                if (_devis_id == 0)
                {// NEW DEVIS
                    // tronquer le nom si il est trop long (max = 30  en base sql)
                    if (nom.Length > 30) nom = nom.Substring(0, 30);
                   
                    // rechercher la new ID devis
                    bd.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";
                    // Each commercial owns a block of ten million numbers. For commercial 3 the
                    // search covers ids strictly between 30000000 and 40000000.
                    bd.AjouterParam("@num1", selectedCommercial * 10000000);
                    bd.AjouterParam("@num2", (selectedCommercial + 1) * 10000000);
                    // This default is used when the block is still empty. For commercial 3 the
                    // first quote gets 30000001; if the largest existing one is 30000042, the next
                    // one gets 30000043.
                    int devis_id = selectedCommercial * 10000000 + 1;
                    try
                    {
                        // On an empty block max() returns NULL, the conversion throws, and the
                        // empty catch keeps the default id.
                        devis_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                    }

                    // Runs on the same command and transaction, before any row of the quote is
                    // written.
                    ClassBD.ChargerUtilCour(bd, Class_user._id); 

                    // inserer les parametres de devis

                    bd.AjouterParam("@dev_id", devis_id);
                    // The field is set only after commit, so a rolled-back insert leaves _devis_id
                    // at zero.
                    bd.Cmd.CommandText = "insert into devis (dev_id,dev_date,dev_cli,dev_fac,dev_bl, dev_util,dev_date_valid,dev_type,dev_poste,dev_nom,dev_agence)  values (@dev_id,@dev_date,@dev_cli,@dev_fac,@dev_bl, @dev_util,@dev_date_valid,@dev_type,@dev_poste,@dev_nom,@dev_agence) ";
                    // The header must exist before the lines, info and observation rows that point
                    // to it by @dev_id.
                    bd.Cmd.ExecuteNonQuery();

                    // INSERTION des elements d'un devis
                    // PARAMS ELEM DEVIS
                    //////////////////////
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
                        // The grid's last row is always skipped; Fermer also treats a grid with a
                        // single row as having no sales lines.
                        if (row.Index < vente_ultraGrid.Rows.Count - 1)
                        {
                            bd.Cmd.Parameters["@ed_ligne"].Value = row.Index + 1;
                            bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                            // A reference id is stored only when it is present and greater than 1;
                            // empty, 0 and 1 all become NULL.
                            if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value &&
                                Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 1)
                            {
                                bd.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString()); ;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ed_ref"].Value = DBNull.Value;
                            }
                            // Labels are trimmed and cut to 30 characters, so a 45-character label
                            // keeps only its first 30.
                            string lib = row.Cells["Libelle"].Value.ToString().Trim();
                            if (lib.Length > 30) lib = lib.Substring(0, 30);
                            bd.Cmd.Parameters["@ed_libelle"].Value = lib;

                            bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                            // A blank or missing discount cell is saved as 0 rather than NULL.
                            decimal remise = 0;
                            if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                            bd.Cmd.Parameters["@ed_remise"].Value = remise;
                            // The article is loaded through the open bd, so the read takes place
                            // inside the same transaction; its family and pruht go into the line.
                            ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);

                            // The rate comes from Class_params.dt_tva, not from the form's own
                            // cached dt_tva. A tva_id with no match throws, and the whole save is
                            // rolled back.
                            decimal taux_tva = Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + row.Cells["tva_id"].Value.ToString())[0]["tva_taux"]);

                            // mt = puttc
                            decimal mt = Convert.ToDecimal(row.Cells["montant"].Value);
                            // The row amount is taken as tax-inclusive. For example, 120 at 20 %
                            // gives ht 100.00 and tva 20.00, and 10 at 5.5 % gives ht 9.48 and tva
                            // 0.52.
                            decimal ht = Math.Round(mt / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
                            decimal tva = mt - ht;

                            // When prices are entered without tax, the amount is the HT itself and
                            // tax is added on top: 100 at 20 % gives tva 120.00 - 100 = 20.00.
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht) // prix vdente en ht
                            {
                                ht = Convert.ToDecimal(row.Cells["montant"].Value);
                                tva =  Math.Round(ht * (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero) - ht;
                            }
                            bd.Cmd.Parameters["@ed_famille"].Value = art.art_famille;



                            bd.Cmd.Parameters["@ed_ht"].Value = ht;
                            bd.Cmd.Parameters["@ed_tva"].Value = tva;
                            bd.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(row.Cells["tva_id"].Value.ToString());
                            bd.Cmd.Parameters["@ed_pruht"].Value = art.art_pruht;
                            // For VIN companies, the purchase price typed in the grid replaces the
                            // article's stored pruht.
                            if (Class_societe._type_societe == "VIN")
                            {
                                bd.Cmd.Parameters["@ed_pruht"].Value = Convert.ToDecimal(row.Cells["art_pruht"].Value);
                            }
                            bd.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva)  values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";

                            bd.Cmd.ExecuteNonQuery();

                            // enregistrer commentaire
                            if (row.Cells["Dimensions"].Text.Trim().Length > 0)
                            {
                                // A comment row is written only when the Dimensions cell has text.
                                // It shares the current @ed_ligne, which ties it to the line just
                                // inserted.
                                bd.Cmd.CommandText = "insert into commentaire_devis(comd_devis,comd_ligne,comd_comm) values (@dev_id,@ed_ligne,@comm)";
                                bd.AjouterParam("@comm", row.Cells["Dimensions"].Text.Trim());
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    //--------------------------------
                    // Enregistrement  infos complementaires
                    //--------------------------------
                    bd.Cmd.CommandText = " insert into info_compl_devis  (icd_devis,icd_commercial,icd_date_validite,icd_adr_livr,icd_date_livr,icd_contact,icd_retrait_livr,icd_sans_electro,icd_exo,icd_btob)  values (@dev_id,@icd_commercial,@icd_date_validite,@icd_adr_livr,@icd_date_livr,@icd_contact,@retrait_livr,@icd_sans_electro,@icd_exo,@icd_btob) ";
                    // Yes/no options are stored as "O" when checked and as NULL when not. The
                    // retrait_livr value set earlier is reused here for icd_retrait_livr.
                    bd.AjouterParam("@icd_commercial", selectedCommercial);
                    bd.AjouterParam("@icd_date_validite", dateValidUltraDateTimeEditor.DateTime.Date);
                    if (tva_exo_checkBox1.Checked)
                    {
                        bd.AjouterParam("@icd_exo", "O");
                    }
                    else
                    {
                        bd.AjouterParam("@icd_exo", DBNull.Value);
                    }
                    if (adrlivr != null) bd.AjouterParam("@icd_adr_livr", adrlivr.pers_id);
                    else bd.AjouterParam("@icd_adr_livr", DBNull.Value);
                    bd.AjouterParam("@icd_date_livr", dateLivrUltraDateTimeEditor.DateTime.Date);
                    if (contact != null) bd.AjouterParam("@icd_contact", contact.pers_id);
                    else bd.AjouterParam("@icd_contact", DBNull.Value);
                    if (sans_electro_checkBox1.Checked)
                    {
                        bd.AjouterParam("@icd_sans_electro", "O");
                    }
                    else bd.AjouterParam("@icd_sans_electro", DBNull.Value);
                    if (btob_checkBox1.Checked)
                    {
                        bd.AjouterParam("@icd_btob", "O");
                    }
                    else bd.AjouterParam("@icd_btob", DBNull.Value);
                   
                    bd.Cmd.ExecuteNonQuery();

                    // The SQL inserts the delivery type row when none exists for the quote and
                    // updates it otherwise, so the same statement serves both branches.
                    bd.Cmd.CommandText = " if not exists ( select tld_devis from type_livraison_devis where tld_devis=@dev_id)  insert into type_livraison_devis (tld_devis,tld_type,tld_tva210)  values (@dev_id, @tld_type,@tld_tva210) else update type_livraison_devis set tld_type=@tld_type,tld_tva210=@tld_tva210 where tld_devis=@dev_id ";
                    
                    // Unlike the extra info flags, tva210 is stored as "O" or "N", never NULL.
                    if (tva210_checkBox1.Checked)  bd.AjouterParam("@tld_tva210", "O");
                    else bd.AjouterParam("@tld_tva210", "N");

                    // In this branch only delivery gives "L". Pickup, complement and no choice all
                    // give "D".
                    if (livraison_radioButton1.Checked) 
                        bd.AjouterParam("@tld_type", "L");
                    else 
                        bd.AjouterParam("@tld_type", "D");

                    bd.Cmd.ExecuteNonQuery();


                    // enregistrer Observation Devis
                    // ----------------------------------------------
                    bd.Cmd.CommandText = "delete from observation_devis where obsd_devis=@dev_id ";
                    // Existing observation rows are removed first so the renumbering from 1 below
                    // cannot clash with older rows.
                    bd.Cmd.ExecuteNonQuery();

                    // Observation text is split into rows of at most nb_obs characters, numbered
                    // from 1. For example, 250 characters make rows 1 and 2 of 100 and row 3 of
                    // 50.
                    string observ = observ_richTextBox1.Text.Trim();
                    int nb_obs = 100;
                    if (observ.Length > 0)
                    {
                        bd.Cmd.CommandText = " insert into observation_devis (obsd_devis,obsd_num,obsd_libelle) values (@dev_id,@num,@lib) ";
                        int lig = 0;
                        // Each pass writes one chunk and shortens observ, so the loop ends once
                        // the last chunk of 100 characters or less has been written.
                        while (observ.Length > 0)
                        {
                            lig++;

                            if (observ.Length <= nb_obs)
                            {
                                bd.AjouterParam("@num", lig);
                                bd.AjouterParam("@lib", observ);
                                bd.Cmd.ExecuteNonQuery();
                                observ = "";
                            }
                            else
                            {
                                bd.AjouterParam("@num", lig);
                                bd.AjouterParam("@lib", observ.Substring(0, nb_obs));
                                bd.Cmd.ExecuteNonQuery();
                                observ = observ.Substring(nb_obs, observ.Length - nb_obs);
                            }
                        }
                    }



                    // Nothing written so far is kept until this commit; any exception before it
                    // goes to the rollback in the catch.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    _devis_id = devis_id;
                    // Habitat companies get the print window right after a new quote is saved.
                    // When message_et_raz is also true, the block below opens it again after
                    // clearing the form.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "habitat")
                    {
                        int de_id = devis_id;
                        Imprimer_devis(de_id);

                    }
                    // message ok
                    if (message_et_raz)
                    {
                        // The id is copied before ViderForm runs, and the copy is what gets
                        // printed.
                        int de_id = devis_id;
                        ViderForm();
                        Imprimer_devis(de_id);
                    }



                }
                else
                {
                    // mise à jour du devis
                    nom = cliUltraLabel.Text;
                    // Update branch: the header keeps its id, and lines, comments and observations
                    // are deleted and written again from the grid.
                    ClassBD.ChargerUtilCour(bd, Class_user._id); 
                    // inserer les parametres de devis

                    bd.AjouterParam("@dev_id", _devis_id);
                    // Only the date, client and user are changed in the header; the other header
                    // columns keep their stored values.
                    bd.Cmd.CommandText = " update devis set  dev_date=@dev_date,dev_cli=@dev_cli,dev_util=@dev_util  where dev_id=@dev_id ";
                    bd.Cmd.ExecuteNonQuery();
                    // Old lines and their comments are deleted so the reinserted rows can reuse
                    // line numbers 1, 2 and so on without duplicates.
                    bd.Cmd.CommandText = "delete from elem_devis where ed_devis=@dev_id";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "delete from commentaire_devis where comd_devis=@dev_id";
                    bd.Cmd.ExecuteNonQuery();

                    // INSERTION des elements d'un devis

                    // PARAMS DV
                    //////////////////////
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

                    // The line loop repeats the new-quote logic: the last grid row is skipped,
                    // refs of 1 or less become NULL, labels are cut to 30, and HT and TVA are
                    // split the same way.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Index < vente_ultraGrid.Rows.Count - 1)
                        {
                            bd.Cmd.Parameters["@ed_ligne"].Value = row.Index + 1;
                            bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value.ToString());
                            if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value &&
                                Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 1)
                            {
                                bd.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(row.Cells["ref_id"].Value.ToString()); ;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ed_ref"].Value = DBNull.Value;
                            }
                            string lib = row.Cells["Libelle"].Value.ToString().Trim();
                            if (lib.Length > 30) lib = lib.Substring(0, 30);
                            bd.Cmd.Parameters["@ed_libelle"].Value = lib;

                            bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                            decimal remise = 0;
                            if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value && row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                            bd.Cmd.Parameters["@ed_remise"].Value = remise;
                            ClassArticle art = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, bd);

                            decimal taux_tva = Convert.ToDecimal(Class_params.dt_tva.Select("tva_id=" + row.Cells["tva_id"].Value.ToString())[0]["tva_taux"]);


                            // mt = puttc
                            decimal mt = Convert.ToDecimal(row.Cells["montant"].Value);
                            decimal ht = Math.Round(mt / (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero);
                            decimal tva = mt - ht;

                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht) // prix vdente en ht
                            {
                                ht = Convert.ToDecimal(row.Cells["montant"].Value);
                                tva = Math.Round(ht * (1 + taux_tva / 100), 2, MidpointRounding.AwayFromZero) - ht;
                            }
                            bd.Cmd.Parameters["@ed_famille"].Value = art.art_famille;

                            bd.Cmd.Parameters["@ed_ht"].Value = ht;
                            bd.Cmd.Parameters["@ed_tva"].Value = tva;
                            bd.Cmd.Parameters["@ed_ctva"].Value = Convert.ToInt32(row.Cells["tva_id"].Value);
                            bd.Cmd.Parameters["@ed_pruht"].Value = art.art_pruht;
                            if (Class_societe._type_societe == "VIN")
                            {
                                bd.Cmd.Parameters["@ed_pruht"].Value = Convert.ToDecimal(row.Cells["art_pruht"].Value);
                            }
                            bd.Cmd.CommandText = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva)  values (@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";

                            bd.Cmd.ExecuteNonQuery();
                            // enregistrer commentaire
                            if (row.Cells["Dimensions"].Text.Trim().Length > 0)
                            {
                                bd.Cmd.CommandText = "insert into commentaire_devis(comd_devis,comd_ligne,comd_comm) values (@dev_id,@ed_ligne,@comm)";
                                bd.AjouterParam("@comm", row.Cells["Dimensions"].Text.Trim());
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }

                    //--------------------------------
                    // Enregistrement  infos complementaires
                    //--------------------------------
                    bd.Cmd.CommandText = " update info_compl_devis   set icd_commercial=@icd_commercial" +
                                " ,icd_date_validite=@icd_date_validite,icd_adr_livr=@icd_adr_livr" +
                                ", icd_date_livr=@icd_date_livr,icd_contact=@icd_contact,icd_retrait_livr=@retrait_livr" +
                                " ,icd_sans_electro=@icd_sans_electro,icd_exo=@icd_exo " +
                                " ,icd_btob=@icd_btob where icd_devis=@dev_id ";
                    // Extra info is updated in place, keyed on the quote id, with the same O or
                    // NULL flags as the insert branch.
                    if (tva_exo_checkBox1.Checked)
                    {
                        bd.AjouterParam("@icd_exo", "O");
                    }
                    else
                    {
                        bd.AjouterParam("@icd_exo", DBNull.Value);
                    }
                    bd.AjouterParam("@icd_commercial", selectedCommercial);
                    bd.AjouterParam("@icd_date_validite", dateValidUltraDateTimeEditor.DateTime.Date);
                    if (adrlivr != null) bd.AjouterParam("@icd_adr_livr", adrlivr.pers_id);
                    else bd.AjouterParam("@icd_adr_livr", DBNull.Value);
                    bd.AjouterParam("@icd_date_livr", dateLivrUltraDateTimeEditor.DateTime.Date);
                    if (contact != null) bd.AjouterParam("@icd_contact", contact.pers_id);
                    else bd.AjouterParam("@icd_contact", DBNull.Value);
                    if (sans_electro_checkBox1.Checked)
                    {
                        bd.AjouterParam("@icd_sans_electro", "O");
                    }
                    else bd.AjouterParam("@icd_sans_electro", DBNull.Value);
                    if (btob_checkBox1.Checked)
                    {
                        bd.AjouterParam("@icd_btob", "O");
                    }
                    else bd.AjouterParam("@icd_btob", DBNull.Value);
                    
                    bd.Cmd.ExecuteNonQuery();
                    
                    // In this branch the delivery type follows the same order as retrait_livr,
                    // with L, R or C, and an empty string when nothing is checked.
                    bd.Cmd.CommandText = " if not exists ( select tld_devis from type_livraison_devis where tld_devis=@dev_id)  insert into type_livraison_devis (tld_devis,tld_type,tld_tva210)  values (@dev_id, @tld_type,@tld_tva210) else update type_livraison_devis set tld_type=@tld_type,tld_tva210=@tld_tva210 where tld_devis=@dev_id ";
                    
                    if (tva210_checkBox1.Checked)  bd.AjouterParam("@tld_tva210", "O");
                    else bd.AjouterParam("@tld_tva210", "N");
                    
                    if (livraison_radioButton1.Checked) 
                        bd.AjouterParam("@tld_type", "L");
                    else if (retrait_radioButton2.Checked) 
                        bd.AjouterParam("@tld_type", "R");
                    else if (compl_radioButton1.Checked)
                        bd.AjouterParam("@tld_type", "C");
                    else 
                        bd.AjouterParam("@tld_type", "");
                    
                    bd.Cmd.ExecuteNonQuery();




                    // enregistrer Observation Devis
                    // ----------------------------------------------
                    bd.Cmd.CommandText = "delete from observation_devis where obsd_devis=@dev_id ";
                    // Observations are replaced as in the new-quote branch: delete, then insert
                    // chunks of 100 characters numbered from 1.
                    bd.Cmd.ExecuteNonQuery();

                    string observ = observ_richTextBox1.Text.Trim();
                    int nb_obs = 100;
                    if (observ.Length > 0)
                    {
                        bd.Cmd.CommandText = " insert into observation_devis (obsd_devis,obsd_num,obsd_libelle) values (@dev_id,@num,@lib) ";
                        int lig = 0;
                        while (observ.Length > 0)
                        {
                            lig++;

                            if (observ.Length <= nb_obs)
                            {
                                bd.AjouterParam("@num", lig);
                                bd.AjouterParam("@lib", observ);
                                bd.Cmd.ExecuteNonQuery();
                                observ = "";
                            }
                            else
                            {
                                bd.AjouterParam("@num", lig);
                                bd.AjouterParam("@lib", observ.Substring(0, nb_obs));
                                bd.Cmd.ExecuteNonQuery();
                                observ = observ.Substring(nb_obs, observ.Length - nb_obs);
                            }
                        }
                    }


                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    // After an update, clearing and printing happen only when the user answers
                    // Yes. _devis_id is left as it was because the quote already exists.
                    if (message_et_raz)
                    {
                        if (MessageBox.Show("Enregistrement effectué avec succès.\nImprimer le devis et vider le formulaire ?", "ENREGISTREMENT OK", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            int de_id = _devis_id;
                            ViderForm();
                            Imprimer_devis(de_id);

                        }
                    }

                }

                // The finally block still runs after this return and closes the connection.
                return;
            }
            catch (Exception err)
            {
                // Any error in either branch is logged and the whole transaction is undone, so the
                // quote is either fully saved or not changed at all.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                return;
            }
            finally
            {
                // Runs on every path out of the try, so the connection is closed even after a
                // commit or a rollback has already closed it.
                bd.Cmd.Connection.Close();
            }
        }


        // IMPRESSION DEVIS APRES ENREGISTREMENT

        private void Imprimer_devis(int dev_id)
        {
            // Opens the quote as document type "D" in a window that does not block. VIN companies
            // get the wine editor; every other company type gets the habitat editor.
            try
            {
                if (Class_societe._type_societe == "VIN")
                {
                    FormEditDocCommercialVin frmfacture = new FormEditDocCommercialVin(dev_id, "D", false);
                    frmfacture.Show();
                }
                else
                {
                    FormEditDocCommercialHabitat frmfacture = new FormEditDocCommercialHabitat(dev_id, "D");
                    frmfacture.Show();
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }



        #endregion




        #region Generalites
        /// <summary>
        /// Closes the form after the user confirms. Unsaved grid lines are lost.
        /// </summary>
        private void Fermer()
        {
            try
            {
                string mes = "";
                // More than one row means at least one sales line besides the last grid row, which
                // the save never stores; only then is the data-loss warning added.
                if (vente_ultraGrid.Rows.Count > 1)
                {
                    mes = "\nIl y a des lignes de ventes ...Tout ce qui n'a pas été sauvegardé sera perdu... ";
                }
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir fermer cette fenètre ? " + mes, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }

                // Afficher is called with a greeting text before the form is disposed.
                Afficher("      BONJOUR");

                // Dispose is used instead of Close, so the form is released directly once the user
                // has confirmed.
                this.Dispose();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

      #endregion

    }
}
