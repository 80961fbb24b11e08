/*
 * Holds static helpers for the habitat sales flow: detecting the habitat-center setup, cancelling
 * an order or invoice with credit documents, purging old quotes and cancelled-order preparations,
 * and writing accounting deposit invoices. Each method that writes builds its own ClassBD, except
 * EnregistrerFactureAcompte, which works on the connection and transaction its caller passes in.
 * Inside a method one command object is reused, so a parameter added once (such as @bc) stays
 * available to every later statement. Only DbException triggers an explicit rollback; every
 * failure is logged through ClassErreur and reported as false or -1 rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Norme;
using System.Data;
using BraleZo.Utilisateur;
using BraleZo.BD;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Static class with no instance state; its only shared mutable state is habitat_center and the
    /// ClassAdresseServeurPrincipal values that EtreHabitatCenter fills.
    /// </summary>
    public static class Class_habitat

    {
        public const bool comptabiliser_factures_acomptes = false; // pour les acompte  ; si true cela prends des espaces avec le numero de compte donc pas interessant à utiliser 

        public static string raison_sociale_habitat = "HABITAT CENTER";
        /// <summary>
        /// Starts false and is only ever set to true by EtreHabitatCenter, so calling that method
        /// again cannot clear it.
        /// </summary>
        public static bool habitat_center = false;
        /// <summary>
        /// Runs up to three checks in order and stops at the first that sets habitat_center: the
        /// label of vendor 1, then any row in client_transfert. If neither matches, it loads the
        /// main server address instead.
        /// </summary>
        public static void EtreHabitatCenter()
        {
            try
            {
                // No Open call is made here; DataAdapter.Fill opens and closes the connection
                // itself when it finds it closed.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                //detemrine si l'application ets habitatcendter avec les commerciaux ou le facturier
                bd.Cmd.CommandText = " select vend_libelle from vendeur where vend_id=1";
                DataTable dt2 = new DataTable();

                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt2);
                if (dt2.Rows.Count > 0)
                {
                    // The label must match exactly, with no trimming or case folding, so a label
                    // with trailing spaces or different case leaves the flag false.
                    if (dt2.Rows[0]["vend_libelle"].ToString() == "BTOB HC")
                    {
                        habitat_center = true;
                    }
                }

                //determine si l'application est habitat center avec les clients transferfert. cela permet de savoir si le serveur principal a un client transfert pour les approvisionnements et les planning synthèse
                if (!habitat_center)
                {
                    bd.Cmd.CommandText = " select ct_id from client_transfert";
                    DataTable dt3 = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt3);
                    // A single row of any content is enough; the ct_id values themselves are not
                    // read.
                    if (dt3.Rows.Count > 0)
                    {
                        habitat_center = true;
                    }
                }
                // determine le serveir principal qui a les catalogues
                if (!habitat_center)
                {
                    bd.Cmd.CommandText = " select * from adresse_serveur_principal";
                    DataTable dt1 = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt1);
                    // Only the first row is used. If the table is empty, the static address fields
                    // keep whatever they held before.
                    if (dt1.Rows.Count > 0)
                    {
                        ClassAdresseServeurPrincipal.Adresse_ip = dt1.Rows[0]["asp_adresse_ip"].ToString().Trim();
                        ClassAdresseServeurPrincipal.Instance = dt1.Rows[0]["asp_instance"].ToString().Trim();
                        ClassAdresseServeurPrincipal.Catalogue = dt1.Rows[0]["asp_catalogue"].ToString().Trim();
                        // Convert.ToInt32 on an empty or non-numeric column throws, which sends
                        // control to the catch below and leaves any fields already assigned above
                        // in place.
                        ClassAdresseServeurPrincipal.Num_client = Convert.ToInt32(dt1.Rows[0]["asp_num_client"].ToString().Trim());
                    }
                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so the caller cannot tell a failed check from a
                // negative one.
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());

            }
        }

        /// <summary>
        /// annule le bc en mettant un boncommande en avoir
        /// </summary>
        /// <param name="bc"></param>
        /// <returns></returns>
        public static bool AnnulerBonCommande(int bc,bool facseule)
        {
            // All statements below run on this one connection and transaction, so the
            // cancellation, the credit order and the credit invoice are committed together or not
            // at all.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called right after the transaction starts so the current user is recorded on
                // this connection before any write.
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                int id_bc_avoir = 0;
                // When facseule is false, bc is an order id and the whole order is reversed. When
                // it is true, bc is an invoice number and only the invoice part further down runs.
                if (!facseule)
                {
                    // on met le bon de commande à annulé
                    bd.AjouterParam("@bc", bc);
                    //on vérfie si le bonc n'a pas déjà été  annulé
                    bd.Cmd.CommandText = " select icbc_annule from info_compl_bon_commande_habitat where icbc_bon=@bc";
                    DataTable dt_annul = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_annul);
                    // Rows[0] is read without a count check; if the order has no info row the
                    // indexer throws and the generic catch returns false.
                    if (dt_annul.Rows[0]["icbc_annule"].ToString().ToUpper() == "O")
                    {
                        MessageBox.Show("Ce bon de commande a déjaà été annulé , il ne peut l'être 2 fois !\nOpération annulée");
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        // Returning here skips the credit documents entirely; the finally block
                        // still runs and closes the connection again.
                        return false;
                    }
                    // Clears the fitting and delivery dates, fitters and measurement fields, and
                    // marks the order both closed and cancelled, so the check above will block a
                    // second cancellation.
                    bd.Cmd.CommandText = " update info_compl_bon_commande_habitat "
                    + "  set icbc_date_pose=null"
                    + " ,icbc_date_livr=null"
                    + ",icbc_cloture='O'"
                    + ", icbc_annule='O' "
                    + " ,icbc_prise_cote_ok=null"
                    + ", icbc_date_cotes=null"
                    + ",icbc_date_valid_cotes=null"
                    + ",icbc_prise_cote_termine=null "
                    + " ,icbc_poseur_1=null"
                    + ",icbc_poseur_2=null "
                    + " where icbc_bon=@bc";
                    bd.Cmd.ExecuteNonQuery();
                    // on annule egalement le bon pour qu'il n'appartiennent plus à la sitation de stock
                    bd.Cmd.CommandText = " update bon_commande set bc_date_valid=@dateav where bc_id=@bc";
                    bd.AjouterParam("@dateav", DateTime.Today);
                    bd.Cmd.ExecuteNonQuery();

                    // on met a jour le bon de commande / on efface la préparation
                    // preparation fermée
                    bd.Cmd.CommandText = "delete from elem_bon_preparation where ebp_bon in (select bp_id from bon_preparation where bp_bon_commande=@bc)";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from remarque_bon_preparation where rbp_bon in (select bp_id from bon_preparation where bp_bon_commande=@bc)";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from  bon_preparation where bp_bon_commande=@bc ";
                    bd.Cmd.ExecuteNonQuery();
                    // Only delivery notes not yet validated are removed; validated ones stay
                    // attached to the order.
                    bd.Cmd.CommandText = "delete from bon_livraison_commande where blc_bon_commande=@bc and blc_date_valid is null  ";
                    bd.Cmd.ExecuteNonQuery();

                    /////////////////////////////////////////
                    /// on crée le bon de commande d'avoir
                    //on recupere le bon de commande inverse
                    bd.Cmd.CommandText = "select * from elem_bon_commande where ebc_bc=@bc order by ebc_ligne ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    /// on crée un id commande différent
                    int tranche = 1000000;
                    // The search window is [bc, bc + 1000000). For example, with bc = 1234 and no
                    // other order id in that window, max returns 1234 and the credit order gets id
                    // 1235.
                    int bcmin = bc + tranche;

                    bd.Cmd.CommandText = "select max(bc_id) as max from bon_commande where bc_id>=@bc and bc_id<@bcmax ";
                    bd.AjouterParam("@bcmax", bcmin);
                    // ExecuteScalar is used directly; the window always contains bc itself, so max
                    // is not null when the order exists.
                    id_bc_avoir = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    /// on crée térle nouveau bon de commande


                    bd.Cmd.CommandText = "insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat) " +
                        " select @bcavoir,@dateav ,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat from bon_commande where bc_id=@bc ";
                    bd.AjouterParam("@bcavoir", id_bc_avoir);
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into info_compl_bon_commande_habitat (icbc_bon,icbc_commercial,icbc_date_validite,icbc_adr_livr,icbc_contact,icbc_ref_num_dossier,icbc_etat_pose,icbc_cloture,icbc_annule) " +
                        " select @bcavoir,icbc_commercial,icbc_date_validite,icbc_adr_livr,icbc_contact,@bc,icbc_etat_pose,icbc_cloture,icbc_annule from info_compl_bon_commande_habitat where icbc_bon=@bc";
                    bd.Cmd.ExecuteNonQuery();

                    // on ajoute les elements
                    if (dt.Rows.Count > 0)
                    {
                        // Same command text for every row; only parameter values change per
                        // iteration.
                        bd.Cmd.CommandText = " insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) " +
                            " values (@bcavoir,@ebc_ligne,@ebc_art,@ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";
                        int i = 0;
                        foreach (DataRow dr in dt.Rows)
                        {
                            // Lines are renumbered 1, 2, 3… in ebc_ligne order, so gaps in the
                            // original numbering are closed.
                            i++;
                            bd.AjouterParam("@ebc_ligne", i);
                            bd.AjouterParam("@ebc_art", dr["ebc_art"]);
                            bd.AjouterParam("@ebc_libelle", dr["ebc_libelle"]);
                            bd.AjouterParam("@ebc_famille", dr["ebc_famille"]);
                            // Quantity, HT, TVA and discount are negated to make a credit line,
                            // while the purchase price is copied unchanged.
                            bd.AjouterParam("@ebc_qte", -Convert.ToDecimal(dr["ebc_qte"]));
                            bd.AjouterParam("@ebc_pruht", Convert.ToDecimal(dr["ebc_pruht"]));
                            bd.AjouterParam("@ebc_ht", -Convert.ToDecimal(dr["ebc_ht"]));
                            bd.AjouterParam("@ebc_tva", -Convert.ToDecimal(dr["ebc_tva"]));
                            bd.AjouterParam("@ebc_remise", -Convert.ToDecimal(dr["ebc_remise"]));
                            bd.AjouterParam("@ebc_ctva", dr["ebc_ctva"]);

                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                ///// on recherche la facture associée
                int id_fac_avoir = 0;
                int fac_id = 0;
                System.Data.DataTable dt_fac = new System.Data.DataTable();
                DataTable dt_f=new DataTable();
                int num_fac1 = 0;
                int baremeAvoir = 0;
                bool avoir_cree = false;
                if (!facseule)
                {
                    bd.Cmd.CommandText = " select icbc_facture from info_compl_bon_commande_habitat where icbc_bon=@bc";
                    DataTable dt_fact = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_fact);
                    // First lookup: icbc_facture is taken as an invoice number (fv_fac_num). An
                    // empty or null column leaves fac_id at 0 so the fallback below runs.
                    if (dt_fact.Rows.Count > 0 && dt_fact.Rows[0]["icbc_facture"].ToString().Trim().Length > 0)
                    {
                        fac_id = Convert.ToInt32(dt_fact.Rows[0]["icbc_facture"]);
                        // on recherche la facture dont le n°de facture est celui enregistré avec le  bon de commande (fonctionne si biz200)
                        bd.Cmd.CommandText = "select * from facture_vente where fv_fac_num=@fac";
                        bd.AjouterParam("@fac", fac_id);
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_f);
                    }
                    // si pas trouvé on recherche le numero de facture directement comme biz300
                    if (fac_id == 0)
                    {
                        bd.Cmd.CommandText = " select icf_fac from info_compl_facture where icf_bon=@bc";
                        DataTable dt_fact1 = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_fact1);
                        if (dt_fact1.Rows.Count > 0 && dt_fact1.Rows[0]["icf_fac"].ToString().Trim().Length > 0)
                        {
                            // Here the info row gives an invoice id, so the match is on fv_id
                            // rather than fv_fac_num.
                            id_fac_avoir = Convert.ToInt32(dt_fact1.Rows[0]["icf_fac"]);
                            bd.Cmd.CommandText = "select * from facture_vente where fv_id=@fac";
                            bd.AjouterParam("@fac", id_fac_avoir);
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_f);
                        }
                    }
                }
                else
                {
                    fac_id = bc;  // dans ce cas le bc est en vérité le numero de fac
                    bd.Cmd.CommandText = "select * from facture_vente where fv_fac_num=@fac";
                    bd.AjouterParam("@fac", fac_id);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_f);
                }
                // With no matching invoice, everything up to the commit is skipped and only the
                // order reversal, if any, is saved.
                if (dt_f.Rows.Count > 0)
                {
                    id_fac_avoir = Convert.ToInt32(dt_f.Rows[0]["fv_id"]);
                    // fac_id is reloaded from the invoice row so both lookup paths end with the
                    // real invoice number, which the vente lines are keyed on.
                    fac_id = Convert.ToInt32(dt_f.Rows[0]["fv_fac_num"]);


                    bd.Cmd.CommandText = "select * from vente where v_fac=@fac";
                    bd.AjouterParam("@fac", fac_id);
                    dt_fac = new DataTable();

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_fac);

                    // on recupere les lignes à reprendre
                    List<Class_ligne_vente> eltfacVirtuel = new List<Class_ligne_vente>();
                    decimal mt_fac = 0;
                    int nb_elem = 0;
                    // il peut y avoir des quantitées entière negatives dans les lignes de ventes; il faut boucler sur les lignes
                    #region boucle
                    foreach (DataRow dr in dt_fac.Rows)
                    {
                        nb_elem++;
                        // Accumulates the negated TTC of all lines. For example, lines of 100 HT +
                        // 20 TVA and 50 HT + 10 TVA give mt_fac = −180.
                        mt_fac += -Convert.ToDecimal(dr["v_ht"]) - Convert.ToDecimal(dr["v_tva"]);
                        /// on recherche le type article ac le territoire puisque l'article a été deja renseigné
                        ClassArticle artT = new ClassArticle(Convert.ToInt32(dr["v_art"]), false, bd);

                        decimal pruht = Convert.ToDecimal(dr["v_pruht"]);
                        if (Convert.ToDecimal(dr["v_qte"]) != 0)
                        {
                            // v_pruht is treated as a line total and divided by the quantity to
                            // get a unit value. For example, 30 over a quantity of 3 gives 10; a
                            // zero quantity keeps the raw value.
                            pruht = Convert.ToDecimal(dr["v_pruht"]) / Convert.ToDecimal(dr["v_qte"]);
                        }
                        // Quantity, HT, TVA and discount are negated. An empty v_imput becomes 0,
                        // and nb_elem gives the line its 1-based position.
                        Class_ligne_vente lvenVir = new Class_ligne_vente(Convert.ToInt32(dr["v_art"]), 0, dr["v_libelle"].ToString(), Convert.ToInt32(dr["v_famille"]), -Convert.ToDecimal(dr["v_qte"]), pruht, -Convert.ToDecimal(dr["v_ht"]), -Convert.ToDecimal(dr["v_tva"]), Convert.ToInt32(dr["v_ctva"]), -Convert.ToDecimal(dr["v_remise"]), dr["v_imput"].ToString().Trim().Length > 0 ? Convert.ToInt32(dr["v_imput"]) : 0, -1, 0, nb_elem, bd, artT.art_type, artT.art_puvttc);

                        eltfacVirtuel.Add(lvenVir);
                    }
                    #endregion
                    #region facture
                    List<Class_cheq_encaiss> cheqs = new List<Class_cheq_encaiss>();
                    List<Reglement> regs = new List<Reglement>();
                    List<Class_menu> menus = new List<Class_menu>();

                    // la facture finale doit etre remise en stock meme si il ya des cheques
                    // on recree une facture en avoir .....
                    ClassVente.stockVenteId = Class_params.stock_vente_id;
                    ClassVente.bd = bd;
                    int id_fac_ana = 0;
                    int num_planning = -1;           // planning non traité
                    bool pasdecom = true;
                    DateTime var_datefin;
                    DateTime var_datedebi = DateTime.Now;
                    decimal txcom = 0;
                    int idCommercial1 = 0;
                    bool frais_livraison = false;
                    string client_libre = "";
                    int transport = 0;
                    // An empty vendor column leaves idCommercial1 at 0.
                    if (dt_f.Rows[0]["fv_vendeur"].ToString().Trim().Length > 0)
                    {
                        idCommercial1 = Convert.ToInt32(dt_f.Rows[0]["fv_vendeur"]);
                    }


                    int id_facVir = 0;
                    long pj_orig = 0;
                    // The cancelled document's number is passed to CreerVente as text in its last
                    // argument.
                    string num_bcmtest = bc.ToString();
                    int tarif_id = 0;

                    int cli_id = Convert.ToInt32(dt_f.Rows[0]["fv_cli"]);
                    Class_client_credit cliprinc1 = new Class_client_credit(cli_id, bd);

                    string client_lib = cliprinc1.nom;

                    // Creates the credit invoice from the negated lines, with no payments, cheques
                    // or menus. On success, num_fac1 receives its invoice number and baremeAvoir
                    // is filled through ref; the code below uses baremeAvoir as the new invoice's
                    // fv_id.
                    if (ClassVente.CreerVente(false,
                        Class_user._id,
                        id_fac_ana,
                        num_planning,
                        out var_datefin,
                        tarif_id,
                        cli_id,
                        client_lib,
                        idCommercial1,
                        var_datedebi,
                        pasdecom,
                        txcom,
                        0,
                        0,
                        Class_params.stock_vente_id,
                        eltfacVirtuel,
                        regs,
                        cheqs,
                        null,
                        0,
                        menus,
                        null,
                        client_libre,
                        transport,
                        mt_fac,
                        0,
                        0,
                        "",
                        0,
                        0,
                        -1,
                        frais_livraison,
                        0,
                        0,
                        null,
                        "",
                        0,
                        "",
                        out num_fac1,
                        out id_facVir,
                        out pj_orig,
                        ref baremeAvoir,
                        null,
                        num_bcmtest
                        ))
                    {
                        avoir_cree = true;
                        // Both branches copy the original invoice's commercial info onto the
                        // credit invoice. Only the order branch links it to the credit order; with
                        // facseule, icf_bon is left null.
                        if (!facseule)
                        {
                            // on recopie toutes les donnees ou de l'avoir pour compta paye
                            bd.Cmd.CommandText = " insert into info_compl_facture (icf_fac,icf_commercial,icf_date_validite,icf_bon) " +
                    " select @icf_fac, icf_commercial,icf_date_validite,@bcavoir from  info_compl_facture where icf_fac=@fid";
                            bd.AjouterParam("@icf_fac", baremeAvoir);
                            bd.AjouterParam("@fid", id_fac_avoir);
                        }
                        else
                        {
                            bd.Cmd.CommandText = " insert into info_compl_facture (icf_fac,icf_commercial,icf_date_validite,icf_bon) " +
                    " select @icf_fac, icf_commercial,icf_date_validite,null from  info_compl_facture where icf_fac=@fid";
                            bd.AjouterParam("@icf_fac", baremeAvoir);
                            bd.AjouterParam("@fid", id_fac_avoir);
                        }
                       
                        bd.Cmd.ExecuteNonQuery();

                        // on indique la facture initiale dans le ref_bl de la facturealors on indique le numero de la facture d'origine dans ref_bl
                        bd.Cmd.CommandText = " update facture_vente set fv_ref_bl=@fac "
                            + " where fv_id=@icf_fac";

                        bd.Cmd.ExecuteNonQuery();

                        if (!facseule)
                        {
                            // @bcavoir exists only in the order branch, which is why this link is
                            // written only when facseule is false.
                            bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_facture=@vfac where icbc_bon=@bcavoir ";
                            bd.AjouterParam("@vfac", num_fac1);
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }


                    #endregion

                }
                // Committing before any dialog means the user's answers below cannot undo the
                // cancellation.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Annulation effectuée avec succès!");
                // si bc d'avoir on imprime
                if (id_bc_avoir > 0)
                {
                    MessageBox.Show("Le bon de commande " + bc + " a été annulée par le bon d'avoir " + id_bc_avoir + " Vous pouvez gérer manuellement le remboursement des règlements via le menu d'acompte/règlement");
                    if (MessageBox.Show("Impression du bon de commande d'avoir ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        FormEditDocCommercialHabitat f_com = new FormEditDocCommercialHabitat(id_bc_avoir, "B");
                        f_com.Show();
                    }
                }
                // Both the original invoice and its credit invoice are printed; this block runs
                // only when the credit invoice was created.
                if (avoir_cree && fac_id > 0)
                {
                    MessageBox.Show("La facture " + fac_id + " a été annulée par la facture d'avoir " + num_fac1 + " Vous pouvez gérer manuellement le remboursement des règlements via le menu d'acompte/règlement"
                        +"\nLes factures vont être éditées ....");
                    // The first form opens the original invoice by its fv_id and the second opens
                    // the new credit invoice by baremeAvoir; both are printed straight away.
                    FormEditDocCommercialHabitat f_com1 = new FormEditDocCommercialHabitat(id_fac_avoir, "F");
                    f_com1.Show();
                    f_com1.Imprimer(true);

                    FormEditDocCommercialHabitat f_com2 = new FormEditDocCommercialHabitat(baremeAvoir, "F");
                    f_com2.Show();
                    f_com2.Imprimer(true);
                }

                return true;
            }
            catch (System.Data.Common.DbException se)
            {
                // Trans is null only if the failure happened before BeginTransaction.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(se.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        // on suprimer les devis anciens après 12 mois
        public static bool AnnulerBonSCommandeS()
        {

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);
                // Only workstation number 0 runs the quote purge; other stations go straight to
                // the cancelled-order cleanup.
                if (Class_params.num_poste == 0)
                {
                    // The cutoff is today minus 12 months, whatever the parameter name says. For
                    // example, on 15 March it removes quotes dated before 15 March of the previous
                    // year.
                    DateTime ancienDevis =DateTime.Today.AddMonths(-12);
                    bd.AjouterParam("@mois6", ancienDevis);
                    // A quote is purged only if it is older than the cutoff, was never validated,
                    // and is not referenced by any order's info row. Each child table is cleared
                    // with this same filter before the devis rows themselves.
                    bd.Cmd.CommandText = "delete from objet_devis where od_devis in (select dev_id from devis where dev_date<@mois6 and dev_date_valid is null and  not exists (select icbc_devis from info_compl_bon_commande_habitat where icbc_devis=dev_id))";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from commentaire_devis where comd_devis in (select dev_id from devis where dev_date<@mois6 and dev_date_valid is null and  not exists (select icbc_devis from info_compl_bon_commande_habitat where icbc_devis=dev_id))";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from info_compl_devis where icd_devis in (select dev_id from devis where dev_date<@mois6 and dev_date_valid is null and  not exists (select icbc_devis from info_compl_bon_commande_habitat where icbc_devis=dev_id))";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from observation_devis where obsd_devis in (select dev_id from devis where dev_date<@mois6 and dev_date_valid is null and  not exists (select icbc_devis from info_compl_bon_commande_habitat where icbc_devis=dev_id))";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_devis where ed_devis in (select dev_id from devis where dev_date<@mois6 and dev_date_valid is null and  not exists (select icbc_devis from info_compl_bon_commande_habitat where icbc_devis=dev_id))";
                    bd.Cmd.ExecuteNonQuery();
                    // The parent rows go last because every child delete above finds its quotes
                    // through this same devis query.
                    bd.Cmd.CommandText = "delete from devis where dev_date<@mois6 and dev_date_valid is null and  not exists (select icbc_devis from info_compl_bon_commande_habitat where icbc_devis=dev_id)";
                    bd.Cmd.ExecuteNonQuery();
                }

                /////commentaire sur les bc annulés
                bd.Cmd.CommandText = "select * from info_compl_bon_commande_habitat where icbc_annule='O' and icbc_date_pose is not null ";
                DataTable dt_bc = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_bc);

                foreach (DataRow dr in dt_bc.Rows)
                {
                    // on met le bon de commande à annulé
                    bd.AjouterParam("@bc", dr["icbc_bon"]);

                    // Unlike the single-order cancellation, this update leaves the measurement
                    // fields untouched.
                    bd.Cmd.CommandText = " update info_compl_bon_commande_habitat "
                           + "  set icbc_date_pose=null"
                           + " ,icbc_date_livr=null"
                           + ",icbc_cloture='O'"
                           + ", icbc_annule='O' "
                           + " ,icbc_poseur_1=null"
                           + ",icbc_poseur_2=null "
                           + " where icbc_bon=@bc";
                    bd.Cmd.ExecuteNonQuery();
                    // on annule egalement le bon pour qu'il n'appartiennent plus à la sitation de stock
                    bd.Cmd.CommandText = " update bon_commande set bc_date_valid=@dateav where bc_id=@bc";
                    // Each pass overwrites the validation date with today, even for orders already
                    // validated earlier.
                    bd.AjouterParam("@dateav", DateTime.Today);
                    bd.Cmd.ExecuteNonQuery();

                    // on met a jour le bon de commande / on efface la préparation
                    // preparation fermée
                    bd.Cmd.CommandText = "delete from elem_bon_preparation where ebp_bon in (select bp_id from bon_preparation where bp_bon_commande=@bc)";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from remarque_bon_preparation where rbp_bon in (select bp_id from bon_preparation where bp_bon_commande=@bc)";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from  bon_preparation where bp_bon_commande=@bc ";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (System.Data.Common.DbException se)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(se.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// on recuper l'acompte ventilé sur le bon de commande ou sur la facture similaire à une facture "comptable" sur les produits et sueelment sur les produits
        /// et on retient Id pour l'affichage le nom du client est egalement retenu pour l'affichage
        ///et on retient le montant pour retrancher sur la facture à ventiler
        /// </summary>
        /// <param name="idAcompte">n° de l'acompte</param>
        /// <param name="bc"> bon de commande sur lequel on ventile le règlement</param>
        /// <param name="bd"> base qui est normalement déclarée par une transaction </param>
        public static int EnregistrerFactureAcompte(int idAcompte, int bc, ClassBD bd, decimal mtAcompte, bool regl_fac, int fac, DateTime date, string lib_client)
        {
            try
            {
                //on incremente le numero de la facture comptable
                int tranche_ag = 10000000; // avant septembre la tranche etait de 100000 car la facture comptable comportait fc id avec ligne et le libellé maintenant n'existe plus
                int numFac = 0;
                int numFacMin = Class_agence.ag_id * tranche_ag;
                int numFacMax = (Class_agence.ag_id + 1) * tranche_ag;
                // The query is chosen first and the bounds added after; the command is only run at
                // the Fill call, so this order is enough.
                bd.Cmd.CommandText = "select max(fa_id) as max from facture_acompte where fa_id>@mat1 and fa_id<@mat2";
                if(regl_fac)
                {
                    bd.Cmd.CommandText = "select max(fr_id) as max from facture_reglt where fr_id>@mat1 and fr_id<@mat2";
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.AjouterParam("@mat1",numFacMin );
                bd.AjouterParam("@mat2", numFacMax);
                DataTable dtint = new DataTable();
                bd.DataAdapter.Fill(dtint);
                // max over an empty range comes back as DBNull, whose string is empty. The first
                // number for agency 3 is therefore 30,000,001.
                if (dtint.Rows[0]["max"].ToString().Trim().Length == 0)
                {
                    numFac = numFacMin;
                }
                else
                {
                    numFac = Convert.ToInt32(dtint.Rows[0]["max"]);
                }
                numFac++;
                // @ebc is set before the insert text so that, for a settlement invoice with no
                // order, it can be replaced by DBNull just below.
                bd.AjouterParam("@ebc", bc);
                // enregistrement de la facture d'acompte
                bd.Cmd.CommandText = " insert into facture_acompte (fa_id,fa_bon_commande,fa_acompte_client,fa_date,fa_montant) " +
                          " values (@fa_id,@ebc,@fa_acompte_client,@fa_date,@fa_montant) ";
                if (regl_fac)
                {
                    if(bc==0)
                    {
                        // Only settlement invoices store a null order; a deposit invoice with bc =
                        // 0 keeps 0 in fa_bon_commande.
                        bd.AjouterParam("@ebc", DBNull.Value);
                    }
                    bd.Cmd.CommandText = " insert into facture_reglt (fr_id,fr_bon_commande,fr_acompte_client,fr_date,fr_montant) " +
                          " values (@fa_id,@ebc,@fa_acompte_client,@fa_date,@fa_montant) ";
                }

                // @fa_id is reused by the element inserts below to tie every line to this header.
                bd.AjouterParam("@fa_id", numFac);
                bd.AjouterParam("@fa_acompte_client", idAcompte);
                bd.AjouterParam("@fa_date", date);
                bd.AjouterParam("@fa_montant", mtAcompte);
                bd.Cmd.ExecuteNonQuery();

                //soit l'acompte entre sur une facture
                if (bc == 0)
                {
                    bd.AjouterParam("@fac", fac);
                    bd.Cmd.CommandText = "select * from vente where v_fac=@fac order by v_id_seq ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);

                    //on recherche le montant de la facture pour déterminer le proratat
                    decimal mtfac = 0;
                    foreach (DataRow drf in dt.Rows)
                    {
                        mtfac += Convert.ToDecimal(drf["v_ht"]) + Convert.ToDecimal(drf["v_tva"]);
                    }
                    // on determine le proratat
                    decimal proratat = mtAcompte / mtfac;
                    decimal totHtTtc = 0;

                    //on single l'acompte sur la facture comptable en ajoutantune ligne par ligne

                    bd.Cmd.CommandText = " insert into elem_facture_acompte (efa_id,efa_ligne,efa_art,efa_libelle,efa_qte,efa_ht,efa_tva,efa_ctva) " +
                           " values (@fa_id,@efa_ligne,@efa_art,@efa_libelle,@efa_qte,@efa_ht,@efa_tva,@efa_ctva) ";

                    if (regl_fac)
                    {
                        bd.Cmd.CommandText = " insert into elem_facture_reglt (efr_id,efr_ligne,efr_art,efr_libelle,efr_qte,efr_ht,efr_tva,efr_ctva) " +
                           " values (@fa_id,@efa_ligne,@efa_art,@efa_libelle,@efa_qte,@efa_ht,@efa_tva,@efa_ctva) ";
                    }
                    int i = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        i++;

                        decimal ht_tva = Convert.ToDecimal(dr["v_ht"]) + Convert.ToDecimal(dr["v_tva"]);
                        decimal ht = Convert.ToDecimal(dr["v_ht"]);
                        // Each share is rounded to cents, away from zero, and TVA is the rounded
                        // TTC minus the rounded HT.
                        ht_tva = Math.Round(proratat * ht_tva, 2, MidpointRounding.AwayFromZero);
                        totHtTtc += ht_tva;
                        ht = Math.Round(proratat * ht, 2, MidpointRounding.AwayFromZero);
                        decimal tva = ht_tva - ht;
                        // On the last line, any rounding gap is added to HT. For example, 100
                        // spread over three lines of 30 TTC gives 33.33 × 3 = 99.99, so the last
                        // HT gets +0.01.
                        if (i == dt.Rows.Count && totHtTtc != mtAcompte)
                        {
                            ht += (mtAcompte - totHtTtc);
                        }
                        // Invoice-based lines are numbered 1, 2, 3… in v_id_seq order, while
                        // order-based lines below keep their ebc_ligne numbers.
                        bd.AjouterParam("@efa_ligne", i);
                        bd.AjouterParam("@efa_art", dr["v_art"]);
                        bd.AjouterParam("@efa_libelle", dr["v_libelle"]);
                        bd.AjouterParam("@efa_qte", dr["v_qte"]);
                        bd.AjouterParam("@efa_ht", ht);
                        bd.AjouterParam("@efa_tva", tva);
                        bd.AjouterParam("@efa_ctva", dr["v_ctva"]);
                        bd.Cmd.ExecuteNonQuery();

                    }

                }
                else
                {
                    // l'acompte porte sur le bon de commande il faut reporter tout le détail des lignes sur la facture d'acompte comptable
                    bd.Cmd.CommandText = "select * from elem_bon_commande where ebc_bc=@ebc order by ebc_ligne ";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);


                    //on recherche le montant du bon de commande pour déterminer le proratat
                    decimal mtfac = 0;
                    foreach (DataRow drf in dt.Rows)
                    {
                        mtfac += Convert.ToDecimal(drf["ebc_ht"]) + Convert.ToDecimal(drf["ebc_tva"]);
                    }

                    // on determine le proratat
                    decimal proratat = mtAcompte / mtfac;
                    decimal totHtTtc = 0;

                    //on single l'acompte sur la facture comptable en ajoutantune ligne par ligne
                    bd.Cmd.CommandText = " insert into elem_facture_acompte (efa_id,efa_ligne,efa_art,efa_libelle,efa_qte,efa_ht,efa_tva,efa_ctva) " +
                           " values (@fa_id,@efa_ligne,@efa_art,@efa_libelle,@efa_qte,@efa_ht,@efa_tva,@efa_ctva) ";
                    if (regl_fac)
                    {
                        bd.Cmd.CommandText = " insert into elem_facture_reglt (efr_id,efr_ligne,efr_art,efr_libelle,efr_qte,efr_ht,efr_tva,efr_ctva) " +
                        " values (@fa_id,@efa_ligne,@efa_art,@efa_libelle,@efa_qte,@efa_ht,@efa_tva,@efa_ctva) ";
                         
                    }
                    int i = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        i++;

                        decimal ht_tva = Convert.ToDecimal(dr["ebc_ht"]) + Convert.ToDecimal(dr["ebc_tva"]);
                        decimal ht = Convert.ToDecimal(dr["ebc_ht"]);
                        ht_tva = Math.Round(proratat * ht_tva, 2, MidpointRounding.AwayFromZero);
                        totHtTtc += ht_tva;
                        ht = Math.Round(proratat * ht, 2, MidpointRounding.AwayFromZero);
                        decimal tva = ht_tva - ht;
                        // i still counts rows even though ebc_ligne is written, so the rounding
                        // correction lands on the last row read.
                        if (i == dt.Rows.Count && totHtTtc != mtAcompte)
                        {
                            ht += (mtAcompte - totHtTtc);
                        }
                        bd.AjouterParam("@efa_ligne", dr["ebc_ligne"]);
                        bd.AjouterParam("@efa_art", dr["ebc_art"]);
                        bd.AjouterParam("@efa_libelle", dr["ebc_libelle"]);
                        bd.AjouterParam("@efa_qte", dr["ebc_qte"]);
                        bd.AjouterParam("@efa_ht", ht);
                        bd.AjouterParam("@efa_tva", tva);
                        bd.AjouterParam("@efa_ctva", dr["ebc_ctva"]);
                        bd.Cmd.ExecuteNonQuery();

                    }
                }
                // The number returned is the header id just inserted, which the caller can store
                // as the reference of the deposit or settlement invoice.
                return numFac;

            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return -1;
            }

        }

        /// <summary>
        /// Always returns 0, whatever art_id is given.
        /// </summary>
        public static int CalculerStockReservé(int art_id)
        {
            return 0;
        }
    }
}
