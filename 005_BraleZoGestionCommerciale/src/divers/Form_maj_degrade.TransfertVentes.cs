/*
 * Copies a till's offline data into the server database in one pass, reading through bd_deg and
 * writing through bd_serv. Each source table is first filled into its own DataTable through the
 * single command and adapter of bd_deg. The till's counters are then pushed, and each table is
 * written row by row through the one reused command of bd_serv, whose parameters get new values on
 * every row. Tickets, sales, payments, cash movements, loyalty points and cheques get their server
 * till and sub-till from DefinirCaisseSousCaisse, vente_ardp and registre_carb are remapped
 * against the form's dt_caisse, restaurant orders are renumbered by one offset, and the other
 * tables are copied mostly as read. The form fields dt_caisse, dern_caisse, dt_vente_vendeur_deg,
 * seqVdeb, seqVfin and listeSeq_manquante are read or reset along the way, and both Trans objects
 * must exist on entry because the failure paths inside the try roll them back directly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Data.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinStatusBar;
using BraleZo.Utilisateur;
using Syncfusion.XlsIO;
using BraleZo.BD;
using Infragistics.Win.UltraWinEditors;
using BraleZo.RecupErreur;
using System.Data.SqlClient;
using AutoUpdaterDotNET;
using BraleZo.Outils;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_maj_degrade : Form
    {
        /// <summary>
        /// Copies the offline till's data to the server inside the open transactions of bd_deg
        /// (source) and bd_serv (target). Each till-dependent record is remapped to a server
        /// session before it is inserted. Returns true once every section has run. Neither
        /// transaction is committed in this method, so both are still open when it returns true.
        /// When a session lookup fails, both are rolled back and false is returned.
        /// </summary>
        private bool Transfert_ventes(ref BraleZo.BD.ClassBD bd_deg, ref BraleZo.BD.ClassBD bd_serv)
        {
            // Everything below runs inside this try, so the first exception from a query, an
            // insert or a conversion stops the whole transfer at that row. Rollbacks happen only
            // where the code calls them: on a failed session lookup, and in the duplicate-key
            // branch of the database catch.
            try
            {
                // The open session is the first dt_caisse row whose cais_arrete is null. If there
                // is no such row, indexing [0] throws and the general catch returns false before
                // anything is read. dern_caisse is used later to keep vente_ardp and registre_carb
                // rows of that session on their own till.
                dern_caisse = Convert.ToInt32(dt_caisse.Select("cais_arrete is null")[0]["cais_id"]);
                // Every load reuses bd_deg.Cmd and bd_deg.DataAdapter: CommandText is replaced,
                // then Fill copies the result into a new DataTable before the next text is set.
                // passage_client is read whole, with no transfer-flag filter, so every row it
                // holds is inserted on the server further down.
                bd_deg.Cmd.CommandText = "select * from passage_client";
                // The adapter's SelectCommand is pointed at bd_deg.Cmd itself, so a later load
                // only has to change CommandText for the adapter to run the new query.
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_pass_client = new DataTable();
                bd_deg.DataAdapter.Fill(dt_pass_client);
                // Payments are read with no filter on regl_transf, so every row of the till's
                // reglement table is sent, in date order.
                bd_deg.Cmd.CommandText = "select * from reglement  order by regl_date";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_regl = new DataTable();
                // sous_caisse is loaded here and passed as dt_souscaisse to every
                // DefinirCaisseSousCaisse call below.
                bd_deg.DataAdapter.Fill(dt_regl);                bd_deg.Cmd.CommandText = "select * from sous_caisse ";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_souscaisse = new DataTable();
                // The sub-till table stays in memory for the whole method and is only handed to
                // the session lookup; this method never writes it to the server.
                bd_deg.DataAdapter.Fill(dt_souscaisse);
                // The gap check in the vente loop relies on this sort by v_id_seq.
                bd_deg.Cmd.CommandText = "select * from vente where v_transf is null order by v_id_seq,v_date asc";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_vente = new DataTable();
                // Only sales whose v_transf is null are read. The method runs nothing but selects
                // on bd_deg, so it never marks a row on the till as transferred.
                bd_deg.DataAdapter.Fill(dt_vente);
             
                //******chargement de la table mvt_caisse
                bd_deg.Cmd.CommandText = "select * from mvt_caisse where mc_transf is null order by mc_date_mvt";
                // No SelectCommand assignment is needed here: the adapter already points at
                // bd_deg.Cmd, whose CommandText now holds the mvt_caisse query.
                DataTable dt_mvt_caisse = new DataTable();
                bd_deg.DataAdapter.Fill(dt_mvt_caisse);

                //********chargement de la table bon_liv_vente
                bd_deg.Cmd.CommandText = "select * from bon_liv_vente";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_bl_vente = new DataTable();
                bd_deg.DataAdapter.Fill(dt_bl_vente);

                //********chargement table elem_bl_vente
                bd_deg.Cmd.CommandText = "select * from elem_bl_vente";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_elem_bl_vente = new DataTable();
                bd_deg.DataAdapter.Fill(dt_elem_bl_vente);

                //***********chargement table vente_ardp
                bd_deg.Cmd.CommandText = "select * from vente_ardp  order by va_date";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_vente_ardp = new DataTable();
                bd_deg.DataAdapter.Fill(dt_vente_ardp);

                // info_conso, registre_carb, points_fidelite and cheque_encaiss are each read in
                // full and unsorted, so they are inserted in whatever order the till returns them.
                bd_deg.Cmd.CommandText = "select * from info_conso ";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_info_conso = new DataTable();
                bd_deg.DataAdapter.Fill(dt_info_conso);

                bd_deg.Cmd.CommandText = "select * from registre_carb";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_registre_carb = new DataTable();
                bd_deg.DataAdapter.Fill(dt_registre_carb);

                bd_deg.Cmd.CommandText = "select * from points_fidelite";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_points_fidelite = new DataTable();
                bd_deg.DataAdapter.Fill(dt_points_fidelite);

                bd_deg.Cmd.CommandText = "select * from cheque_encaiss";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_cheque_encaiss = new DataTable();
                bd_deg.DataAdapter.Fill(dt_cheque_encaiss);

                //***********chargement tableauu TRANSACTION_TAG_MELVERIO
                bd_deg.Cmd.CommandText = "select * from transaction_tag_melverio";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_transaction_tag_melverio = new DataTable();
                bd_deg.DataAdapter.Fill(dt_transaction_tag_melverio);
                // The two child tables loaded next are sorted by their order id as well, though
                // their inserts only shift that id and do not depend on row order.
                bd_deg.Cmd.CommandText = "select * from commande_menu order by com_id asc";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_commande = new DataTable();
                bd_deg.DataAdapter.Fill(dt_commande);

                bd_deg.Cmd.CommandText = "select * from commande_menu_menu order by comm_commande asc ";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_commande_menu = new DataTable();
                bd_deg.DataAdapter.Fill(dt_commande_menu);

                bd_deg.Cmd.CommandText = "select * from commande_menu_menu_article order by cmma_commande asc ";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                DataTable dt_commande_menu__article = new DataTable();
                bd_deg.DataAdapter.Fill(dt_commande_menu__article);
                // dt_vente_vendeur_deg is a field, and Fill adds to the rows already there.
                // Clearing it first keeps rows from an earlier call from being sent again.
                dt_vente_vendeur_deg.Clear();

               
                

               
                bd_deg.Cmd.CommandText = "select * from vente_vendeur ";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                // Fill appends to the field's table; after the Clear above it holds exactly the
                // till's current vente_vendeur rows.
                bd_deg.DataAdapter.Fill(dt_vente_vendeur_deg);


                // Pump-seller rows are read whole into a local table and copied unchanged near the
                // end.
                DataTable dt_pompe_vendeur = new DataTable();
                bd_deg.Cmd.CommandText = "select * from vente_pompe_vendeur";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_pompe_vendeur);
                //***********Chargement de la table promo

               

                DataTable dt_promo_article = new DataTable();
                // achat_promo rows are read whole; each one later drives both an insert into
                // achat_promo and an update of elem_promo on the server.
                bd_deg.Cmd.CommandText = "select * from achat_promo";
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_promo_article);

                //*************chargement des num dernier ticket,bl ,facture dans base dégradé*

                bd_deg.Cmd.CommandText = "select * from compteur where c_poste=@c_poste";
                bd_deg.AjouterParam("@c_poste", Class_params.num_poste);
                DataTable dt_compteur_deg = new DataTable();
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_compteur_deg);


                // Each counter only moves forward: the update applies only when the number stored
                // on the server is below the till's. The ticket number and signature depend on the
                // c_num_vente comparison, so they are updated only when the vente counter is
                // ahead, whatever the ticket counter itself holds.
                string cmd_ticket = "update compteur  set c_num_ticket=@c_num_ticket , c_signature_ticket=@c_signature_ticket , c_num_vente=@c_num_vente ,c_signature_vente=@c_signature_vente  where  c_poste=@c_poste and c_num_vente<@c_num_vente ";
                string cmd_reglement = "update compteur  set c_num_reglement=@c_num_reglement , c_signature_reglement=@c_signature_reglement  where  c_poste=@c_poste and c_num_reglement<@c_num_reglement ";
                string cmd_encaissement = "update compteur  set c_num_encaissement=@c_num_encaissement , c_signature_encaissement=@c_signature_encaissement  where  c_poste=@c_poste and c_num_encaissement<@c_num_encaissement ";
                // bd_serv.Cmd is one command reused for every statement below. Parameters are
                // registered once with DBNull, and then only their Value changes per row. They
                // keep accumulating across sections until the Clear before passage_client.
                bd_serv.AjouterParam("@c_num_ticket", DBNull.Value);
                bd_serv.AjouterParam("@c_signature_ticket", DBNull.Value);
                bd_serv.AjouterParam("@c_num_vente", DBNull.Value);
                bd_serv.AjouterParam("@c_signature_vente", DBNull.Value);
                bd_serv.AjouterParam("@c_agence", DBNull.Value);
                bd_serv.AjouterParam("@c_poste", DBNull.Value);

                // The select is filtered on this poste, so only this till's counters are pushed.
                foreach (DataRow dr_c in dt_compteur_deg.Rows)
                {
                    // Values are passed as the DataRow's own objects, so a DBNull on the till
                    // reaches the server as NULL, and a WHERE comparison against NULL is not true.
                    bd_serv.Cmd.Parameters["@c_num_ticket"].Value = dr_c["c_num_ticket"];
                    bd_serv.Cmd.Parameters["@c_signature_ticket"].Value = dr_c["c_signature_ticket"];
                    bd_serv.Cmd.Parameters["@c_num_vente"].Value = dr_c["c_num_vente"];
                    bd_serv.Cmd.Parameters["@c_signature_vente"].Value = dr_c["c_signature_vente"];
                    bd_serv.Cmd.Parameters["@c_agence"].Value = dr_c["c_agence"];
                    bd_serv.Cmd.Parameters["@c_poste"].Value = dr_c["c_poste"];
                    // These four parameters are added through AjouterParam inside the loop with
                    // the row's values, instead of being registered beforehand with DBNull like
                    // the six above.
                    bd_serv.AjouterParam("@c_num_reglement", dr_c["c_num_reglement"]);
                    bd_serv.AjouterParam("@c_signature_reglement", dr_c["c_signature_reglement"]);
                    bd_serv.AjouterParam("@c_num_encaissement", dr_c["c_num_encaissement"]);
                    bd_serv.AjouterParam("@c_signature_encaissement", dr_c["c_signature_encaissement"]);

                    
                    // The three updates run on the same parameter set. Each has its own WHERE, so
                    // a counter that is already ahead on the server is left as it is while the
                    // others can still advance.
                    bd_serv.Cmd.CommandText = cmd_ticket;
                    // If the server's counter is NULL, or the poste has no compteur row on the
                    // server, no row matches and nothing changes; these statements never insert a
                    // counter row. For example, a server c_num_reglement of 40 and a till value of
                    // 45 moves it to 45, while a server value of 50 stays 50.
                    bd_serv.Cmd.ExecuteNonQuery();
                    bd_serv.Cmd.CommandText = cmd_reglement;
                    bd_serv.Cmd.ExecuteNonQuery();
                    bd_serv.Cmd.CommandText = cmd_encaissement;
                    bd_serv.Cmd.ExecuteNonQuery();
                }
                //****chargement de la table ticket
                bd_deg.Cmd.CommandText = "select * from ticket where t_transf is null order by t_numero asc ";
                DataTable dt_ticket = new DataTable();
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_ticket);


                //insert dans ticket

                string cmd_insert_ticket = "insert into ticket  (t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse, t_agence,t_nb_client,t_horodatage,t_type_operation,t_type_doc, t_nb_lignes,t_signature,t_1ere_sign,t_caisse,t_sous_caisse)  values (@t_numero,@t_nb_imp,@t_code_vendeur,@t_code_operateur, @t_code_caisse,@t_agence,@t_nb_client,@t_horodatage, @t_type_operation,@t_type_doc,@t_nb_lignes,@t_signature, @t_1ere_sign,@t_caisse,@t_sous_caisse )"; 
                // The fifteen ticket parameters are registered once here; inside the loop only
                // their Value is replaced.
                bd_serv.AjouterParam("@t_numero", DBNull.Value);
                bd_serv.AjouterParam("@t_nb_imp", DBNull.Value);
                bd_serv.AjouterParam("@t_code_vendeur", DBNull.Value);
                bd_serv.AjouterParam("@t_code_operateur", DBNull.Value);
                bd_serv.AjouterParam("@t_code_caisse", DBNull.Value);
                bd_serv.AjouterParam("@t_agence", DBNull.Value);
                bd_serv.AjouterParam("@t_nb_client", DBNull.Value);
                bd_serv.AjouterParam("@t_horodatage", DBNull.Value);
                bd_serv.AjouterParam("@t_type_operation", DBNull.Value);
                bd_serv.AjouterParam("@t_type_doc", DBNull.Value);
                bd_serv.AjouterParam("@t_nb_lignes", DBNull.Value);
                bd_serv.AjouterParam("@t_signature", DBNull.Value);
                bd_serv.AjouterParam("@t_1ere_sign", DBNull.Value);
                bd_serv.AjouterParam("@t_caisse", DBNull.Value);
                bd_serv.AjouterParam("@t_sous_caisse", DBNull.Value);
                // Tickets are the first rows to go through the session lookup, so a failed lookup
                // on any ticket stops the transfer before sales, payments or cash movements are
                // sent.
                foreach (DataRow dr_t in dt_ticket.Rows)
                {
                    // The ticket number, signature and first signature are copied unchanged from
                    // the till.
                    bd_serv.Cmd.Parameters["@t_numero"].Value = dr_t["t_numero"];
                    bd_serv.Cmd.Parameters["@t_nb_imp"].Value = dr_t["t_nb_imp"];
                    bd_serv.Cmd.Parameters["@t_code_vendeur"].Value = dr_t["t_code_vendeur"];
                    bd_serv.Cmd.Parameters["@t_code_operateur"].Value = dr_t["t_code_operateur"];
                    bd_serv.Cmd.Parameters["@t_code_caisse"].Value = dr_t["t_code_caisse"];
                    bd_serv.Cmd.Parameters["@t_agence"].Value = dr_t["t_agence"];
                    bd_serv.Cmd.Parameters["@t_nb_client"].Value = dr_t["t_nb_client"];
                    bd_serv.Cmd.Parameters["@t_horodatage"].Value = dr_t["t_horodatage"];
                    bd_serv.Cmd.Parameters["@t_type_operation"].Value = dr_t["t_type_operation"];
                    bd_serv.Cmd.Parameters["@t_type_doc"].Value = dr_t["t_type_doc"];
                    bd_serv.Cmd.Parameters["@t_nb_lignes"].Value = dr_t["t_nb_lignes"];
                    bd_serv.Cmd.Parameters["@t_signature"].Value = dr_t["t_signature"];
                    bd_serv.Cmd.Parameters["@t_1ere_sign"].Value = dr_t["t_1ere_sign"];
                    // The server till and sub-till come from DefinirCaisseSousCaisse. It is given
                    // the ticket time, the till's own numbers, the operator and the sub-till
                    // table. A result of 0 or below cancels the whole transfer.
                    int ssc = 0;
                    // An empty t_sous_caisse is passed as -1. t_caisse and t_code_operateur go
                    // through Convert.ToInt32 on the raw object, so a NULL in either throws and
                    // ends in the general catch.
                    int cai = DefinirCaisseSousCaisse(Convert.ToDateTime(dr_t["t_horodatage"]), out ssc, Convert.ToInt32(dr_t["t_caisse"]), dr_t["t_sous_caisse"].ToString().Trim().Length > 0 ? Convert.ToInt32(dr_t["t_sous_caisse"]) : -1,  bd_serv,Convert.ToInt32(dr_t["t_code_operateur"]),dt_souscaisse);
                    // Both transactions are rolled back and false is returned. Unlike the sections
                    // below, no message is shown here.
                    if (cai <= 0)
                    {
                        bd_serv.Trans.Rollback();
                        bd_deg.Trans.Rollback();
                        return false;
                    }
                    // Unlike vente, reglement and the others, this section takes the sub-till from
                    // the helper whatever the sub-till option says, and does not check it for 0 or
                    // below.
                    bd_serv.Cmd.Parameters["@t_caisse"].Value = cai;
                    bd_serv.Cmd.Parameters["@t_sous_caisse"].Value = ssc;
                    // The text is set on every pass, after DefinirCaisseSousCaisse has been given
                    // bd_serv, so the insert always runs with this statement.
                    bd_serv.Cmd.CommandText = cmd_insert_ticket;
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //****chargement de la table commentaire_ticket
                bd_deg.Cmd.CommandText = "select * from commentaire_ticket where ct_transf is null order by ct_numero asc";
                DataTable dt_com_ticket = new DataTable();
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_com_ticket);

                //insert dans commentaire_ticket
                bd_serv.Cmd.CommandText = "insert into  COMMENTAIRE_TICKET  (ct_numero,ct_numero_annul,ct_commentaire)  values (@ct_numero,@ct_numero_annul,@ct_commentaire)  ";
                bd_serv.AjouterParam("@ct_numero", DBNull.Value);
                bd_serv.AjouterParam("@ct_numero_annul", DBNull.Value);
                bd_serv.AjouterParam("@ct_commentaire", DBNull.Value);
               
                // Comments are copied as read, with no till remapping.
                foreach (DataRow dr_ct in dt_com_ticket.Rows)
                {
                    bd_serv.Cmd.Parameters["@ct_numero"].Value = dr_ct["ct_numero"];
                    bd_serv.Cmd.Parameters["@ct_numero_annul"].Value = dr_ct["ct_numero_annul"];
                    bd_serv.Cmd.Parameters["@ct_commentaire"].Value = dr_ct["ct_commentaire"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //****chargement de la table duplicata_ticket
                bd_deg.Cmd.CommandText = "select * from duplicata_ticket where dt_transf is null order by dt_date asc ";
                DataTable dt_dupli_ticket = new DataTable();
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_dupli_ticket);

                // Duplicate tickets go in by bulk copy on bd_serv, with their columns as read from
                // the till and no remapping.
                bd_serv.BulkCopy(dt_dupli_ticket, "duplicata_ticket", false);

                //****chargement de la table total_encaissement
                bd_deg.Cmd.CommandText = "select * from TOTAL_ENCAISSEMENT where te_transf is null order by te_numero asc";
                DataTable dt_tot_enc = new DataTable();
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_tot_enc);

                //insert dans total_encaissement
    
                bd_serv.Cmd.CommandText = "insert into TOTAL_ENCAISSEMENT  ( te_numero,te_num_ligne,te_total_ht,te_code_tva,te_taux_tva,te_montant_tva,te_total_ttc)  values ( @te_numero,@te_num_ligne,@te_total_ht,@te_code_tva,@te_taux_tva,@te_montant_tva,@te_total_ttc)  ";
                bd_serv.AjouterParam("@te_numero", DBNull.Value);
                bd_serv.AjouterParam("@te_num_ligne", DBNull.Value);
                bd_serv.AjouterParam("@te_total_ht", DBNull.Value);
                bd_serv.AjouterParam("@te_code_tva", DBNull.Value);
                bd_serv.AjouterParam("@te_taux_tva", DBNull.Value);
                bd_serv.AjouterParam("@te_montant_tva", DBNull.Value);
                bd_serv.AjouterParam("@te_total_ttc", DBNull.Value);

                foreach (DataRow dr_te in dt_tot_enc.Rows)
                {
                    bd_serv.Cmd.Parameters["@te_numero"].Value = dr_te["te_numero"];
                    bd_serv.Cmd.Parameters["@te_num_ligne"].Value = dr_te["te_num_ligne"];
                    bd_serv.Cmd.Parameters["@te_total_ht"].Value = dr_te["te_total_ht"];
                    bd_serv.Cmd.Parameters["@te_code_tva"].Value = dr_te["te_code_tva"];
                    bd_serv.Cmd.Parameters["@te_taux_tva"].Value = dr_te["te_taux_tva"];
                    bd_serv.Cmd.Parameters["@te_montant_tva"].Value = dr_te["te_montant_tva"];
                    bd_serv.Cmd.Parameters["@te_total_ttc"].Value = dr_te["te_total_ttc"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //****chargement de la table montant_total_encaissement
                bd_deg.Cmd.CommandText = "select * from montant_TOTAL_ENCAISSEMENT where mte_transf is null order by mte_numero asc";
                DataTable dt_mont_tot_enc = new DataTable();
                bd_deg.DataAdapter.SelectCommand = bd_deg.Cmd;
                bd_deg.DataAdapter.Fill(dt_mont_tot_enc);

                //insert dans montant_total_encaissement
                bd_serv.Cmd.CommandText = "insert into montant_TOTAL_ENCAISSEMENT  (mte_numero,mte_total_ht,mte_total_ttc)  values (@mte_numero,@mte_total_ht,@mte_total_ttc)  ";
                bd_serv.AjouterParam("@mte_numero", DBNull.Value);
                bd_serv.AjouterParam("@mte_total_ht", DBNull.Value);
                bd_serv.AjouterParam("@mte_total_ttc", DBNull.Value);

                foreach (DataRow dr_mte in dt_mont_tot_enc.Rows)
                {
                    bd_serv.Cmd.Parameters["@mte_numero"].Value = dr_mte["mte_numero"];
                    bd_serv.Cmd.Parameters["@mte_total_ht"].Value = dr_mte["mte_total_ht"];
                    bd_serv.Cmd.Parameters["@mte_total_ttc"].Value = dr_mte["mte_total_ttc"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //suivi des numéros de tickets remontés
                if (dt_ticket.Rows.Count > 0)
                {
                    // The range of ticket numbers sent is recorded only when at least one ticket
                    // was transferred.
                    bd_serv.Cmd.CommandText = "insert into suivi_remontees_donnees  (srd_date,srd_poste,srd_seq_t_debut,srd_seq_t_fin)  values (@srd_date,@srd_poste,@srd_seq_t_debut,@srd_seq_t_fin) ";
                    // srd_date takes the clock of the machine running the transfer, not any ticket
                    // time.
                    bd_serv.AjouterParam("@srd_date", DateTime.Now);
                    // srd_poste records this till's poste, so the range is tied to the till that
                    // sent it.
                    bd_serv.AjouterParam("@srd_poste", Class_params.num_poste);
                    // A DataTable filter with an aggregate is evaluated over the whole table, so
                    // it keeps only the rows holding the smallest number, and [0] takes one of
                    // them. For example, tickets 120, 121 and 125 are recorded as 120 to 125. Gaps
                    // in between are not recorded here.
                    bd_serv.AjouterParam("@srd_seq_t_debut", Convert.ToInt64(dt_ticket.Select("t_numero<=min(t_numero)")[0]["t_numero"]));
                    bd_serv.AjouterParam("@srd_seq_t_fin", Convert.ToInt64(dt_ticket.Select("t_numero>=max(t_numero)")[0]["t_numero"]));
                    // One tracking row is inserted per run that transferred at least one ticket.
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //*****insert dans bon_liv_vente

                string cmd_blv = " insert into bon_liv_vente  (blv_id,blv_date,blv_cli,blv_fac,blv_util,blv_date_valid,blv_type, blv_poste,blv_stock,blv_ref_bon) values (@blv_id,@blv_date,@blv_cli,@blv_fac,@blv_util,@blv_date_valid,@blv_type, @blv_poste,@blv_stock,@blv_ref_bon)";

                bd_serv.AjouterParam("@blv_id", DBNull.Value);
                bd_serv.AjouterParam("@blv_date", DBNull.Value);
                bd_serv.AjouterParam("@blv_cli", DBNull.Value);
                bd_serv.AjouterParam("@blv_fac", DBNull.Value);
                bd_serv.AjouterParam("@blv_util", DBNull.Value);
                bd_serv.AjouterParam("@blv_date_valid", DBNull.Value);
                bd_serv.AjouterParam("@blv_type", DBNull.Value);
                bd_serv.AjouterParam("@blv_poste", DBNull.Value);
                bd_serv.AjouterParam("@blv_stock", DBNull.Value);
                bd_serv.AjouterParam("@blv_ref_bon", DBNull.Value);
 
                // Nothing in the loop below changes CommandText, so every delivery note uses this
                // insert.
                bd_serv.Cmd.CommandText = cmd_blv;
               
                foreach (DataRow dr_blv in dt_bl_vente.Rows)
                {
                    // Values go through ToString before conversion, so DBNull becomes an empty
                    // string. For columns converted without an emptiness check, Convert then
                    // throws and the general catch returns false.
                    bd_serv.Cmd.Parameters["@blv_id"].Value = Convert.ToInt32(dr_blv["blv_id"].ToString());
                    // The date goes through its default text form and back, so the value sent is
                    // whole seconds in the current culture's format; blv_date_valid is handled the
                    // same way and must not be NULL.
                    bd_serv.Cmd.Parameters["@blv_date"].Value = Convert.ToDateTime(dr_blv["blv_date"].ToString());
                    bd_serv.Cmd.Parameters["@blv_cli"].Value = Convert.ToInt32(dr_blv["blv_cli"].ToString());
                    // An empty invoice is stored as NULL on the server.
                    if (dr_blv["blv_fac"].ToString().Trim() != "")
                    {
                        // blv_fac is trimmed before the emptiness test, so a value made only of
                        // spaces also counts as empty.
                        bd_serv.Cmd.Parameters["@blv_fac"].Value = Convert.ToInt32(dr_blv["blv_fac"].ToString());
                    }
                    else
                    {
                        bd_serv.Cmd.Parameters["@blv_fac"].Value = DBNull.Value;
                    }
                    bd_serv.Cmd.Parameters["@blv_util"].Value = Convert.ToInt32(dr_blv["blv_util"].ToString());
                    bd_serv.Cmd.Parameters["@blv_date_valid"].Value = Convert.ToDateTime(dr_blv["blv_date_valid"].ToString());
                    // blv_type goes through ToString, so a NULL type is sent as an empty string.
                    bd_serv.Cmd.Parameters["@blv_type"].Value = dr_blv["blv_type"].ToString();
                    // An empty poste is sent as 0, not NULL.
                    if (dr_blv["blv_poste"].ToString() != "")
                    {
                        bd_serv.Cmd.Parameters["@blv_poste"].Value = Convert.ToInt32(dr_blv["blv_poste"].ToString());
                    }
                    else
                    {
                        bd_serv.Cmd.Parameters["@blv_poste"].Value = 0;
                    }
                    bd_serv.Cmd.Parameters["@blv_stock"].Value = Convert.ToInt32(dr_blv["blv_stock"].ToString());
                    // blv_ref_bon is passed as the raw object, so a NULL on the till stays NULL on
                    // the server.
                    bd_serv.Cmd.Parameters["@blv_ref_bon"].Value = dr_blv["blv_ref_bon"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //*****insert dans elem_bl_vente

                string cmd_ebv = "insert into elem_bl_vente  (ebv_bl,ebv_ligne,ebv_art,ebv_ref,ebv_libelle,ebv_famille, ebv_qte,ebv_pruht,ebv_ht,ebv_tva,ebv_remise,ebv_ctva,ebv_colis)  values (@ebv_bl,@ebv_ligne,@ebv_art,@ebv_ref,@ebv_libelle,@ebv_famille, @ebv_qte,@ebv_pruht,@ebv_ht,@ebv_tva,@ebv_remise,@ebv_ctva,@ebv_colis) ";
                bd_serv.AjouterParam("@ebv_bl", DBNull.Value);
                bd_serv.AjouterParam("@ebv_ligne", DBNull.Value);
                bd_serv.AjouterParam("@ebv_art", DBNull.Value);
                bd_serv.AjouterParam("@ebv_ref", DBNull.Value);
                bd_serv.AjouterParam("@ebv_libelle", DBNull.Value);
                bd_serv.AjouterParam("@ebv_famille", DBNull.Value);
                bd_serv.AjouterParam("@ebv_qte", DBNull.Value);
                bd_serv.AjouterParam("@ebv_pruht", DBNull.Value);
                bd_serv.AjouterParam("@ebv_ht", DBNull.Value);
                bd_serv.AjouterParam("@ebv_tva", DBNull.Value);
                bd_serv.AjouterParam("@ebv_remise", DBNull.Value);
                bd_serv.AjouterParam("@ebv_ctva", DBNull.Value);
                bd_serv.AjouterParam("@ebv_colis", DBNull.Value);
                bd_serv.Cmd.CommandText = cmd_ebv;
                foreach (DataRow dr_ebv in dt_elem_bl_vente.Rows)
                {
                    bd_serv.Cmd.Parameters["@ebv_bl"].Value = Convert.ToInt32(dr_ebv["ebv_bl"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_ligne"].Value = Convert.ToInt32(dr_ebv["ebv_ligne"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_art"].Value = Convert.ToInt32(dr_ebv["ebv_art"].ToString());
                    // Empty ebv_ref and ebv_colis become NULL; every other numeric column must
                    // hold a value or the conversion throws.
                    if (dr_ebv["ebv_ref"].ToString().Trim() != "")
                    {
                        bd_serv.Cmd.Parameters["@ebv_ref"].Value = Convert.ToInt32(dr_ebv["ebv_ref"].ToString());
                    }
                    else
                    {
                        bd_serv.Cmd.Parameters["@ebv_ref"].Value = DBNull.Value;
                    }
                    // ebv_libelle is sent through ToString, so a NULL label becomes an empty
                    // string.
                    bd_serv.Cmd.Parameters["@ebv_libelle"].Value = dr_ebv["ebv_libelle"].ToString();
                    bd_serv.Cmd.Parameters["@ebv_famille"].Value = Convert.ToInt32(dr_ebv["ebv_famille"].ToString());
                    // Decimal columns also pass through text, so the current culture's decimal
                    // separator is used both to write and to read the value.
                    bd_serv.Cmd.Parameters["@ebv_qte"].Value = Convert.ToDecimal(dr_ebv["ebv_qte"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_pruht"].Value = Convert.ToDecimal(dr_ebv["ebv_pruht"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_ht"].Value = Convert.ToDecimal(dr_ebv["ebv_ht"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_tva"].Value = Convert.ToDecimal(dr_ebv["ebv_tva"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_remise"].Value = Convert.ToDecimal(dr_ebv["ebv_remise"].ToString());
                    bd_serv.Cmd.Parameters["@ebv_ctva"].Value = Convert.ToInt32(dr_ebv["ebv_ctva"].ToString());
                    if (dr_ebv["ebv_colis"].ToString().Trim() != "")
                    {
                        bd_serv.Cmd.Parameters["@ebv_colis"].Value = Convert.ToInt32(dr_ebv["ebv_colis"].ToString());
                    }
                    else
                    {
                        bd_serv.Cmd.Parameters["@ebv_colis"].Value = DBNull.Value;
                    }
                    bd_serv.Cmd.ExecuteNonQuery();
                }
                //*******insert dans vente
                
                string cmd_vente = "insert into vente (v_caisse,v_sous_caisse,v_date, v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,  v_ctva,v_modp,v_bl,v_fac,v_util,v_remise,v_poste,v_imput,v_divers) Values(@v_caisse, @v_sous_caisse,@v_date,@v_art,@v_ref, @v_libelle,@v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_ctva , @v_modp,@v_bl,@v_fac,@v_util,@v_remise,@v_poste,@v_imput,@v_divers)";
                 // The columns after v_divers (sequence, signature, origin, ticket, agence) are
                 // copied from the till unchanged, so the server keeps the till's own numbering
                 // and signatures.
                 cmd_vente = "insert into vente (v_caisse,v_sous_caisse,v_date, v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,  v_ctva,v_modp,v_bl,v_fac,v_util,v_remise,v_poste,v_imput,v_divers  ,v_id_seq,v_signature,v_origine_donnees,v_ticket,v_agence  ) Values(@v_caisse, @v_sous_caisse,@v_date,@v_art,@v_ref, @v_libelle,@v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_ctva , @v_modp,@v_bl,@v_fac,@v_util,@v_remise,@v_poste,@v_imput,@v_divers  ,@v_id_seq,@v_signature,@v_origine_donnees,@v_ticket,@v_agence  )";
                // Every vente parameter is registered here before the loop; the loop then sets
                // each Value per row.
                bd_serv.AjouterParam("@v_caisse", DBNull.Value);
                bd_serv.AjouterParam("@v_sous_caisse", DBNull.Value);
                bd_serv.AjouterParam("@v_date", DBNull.Value);
                bd_serv.AjouterParam("@v_art", DBNull.Value);
                bd_serv.AjouterParam("@v_ref", DBNull.Value);
                bd_serv.AjouterParam("@v_libelle", DBNull.Value);
                bd_serv.AjouterParam("@v_famille", DBNull.Value);
                bd_serv.AjouterParam("@v_qte", DBNull.Value);
                bd_serv.AjouterParam("@v_pruht", DBNull.Value);
                bd_serv.AjouterParam("@v_ht", DBNull.Value);
                bd_serv.AjouterParam("@v_tva", DBNull.Value);
                bd_serv.AjouterParam("@v_modp", DBNull.Value);
                bd_serv.AjouterParam("@v_client", DBNull.Value);
                bd_serv.AjouterParam("@v_bl", DBNull.Value);
                bd_serv.AjouterParam("@v_fac", DBNull.Value);
                // @v_util starts as Class_user._id and @v_poste as this till's poste, but the loop
                // overwrites both with the row's own v_util and v_poste before each insert.
                bd_serv.AjouterParam("@v_util", Class_user._id);
                bd_serv.AjouterParam("@v_remise", DBNull.Value);
                bd_serv.AjouterParam("@v_poste", Class_params.num_poste);
                bd_serv.AjouterParam("@v_imput", DBNull.Value);
                bd_serv.AjouterParam("@v_ctva", DBNull.Value);
                bd_serv.AjouterParam("@v_divers", DBNull.Value);
                bd_serv.AjouterParam("@v_id_seq", DBNull.Value);
                bd_serv.AjouterParam("@v_signature", DBNull.Value);
                bd_serv.AjouterParam("@v_origine_donnees", DBNull.Value);
                 bd_serv.AjouterParam("@v_ticket", DBNull.Value);
                 bd_serv.AjouterParam("@v_agence", DBNull.Value);


                // These are fields. They are reset here so that the range and the gap list
                // describe only this run.
                seqVdeb = 0;
                seqVfin = 0;
                listeSeq_manquante = new List<long>();
                // Sales are walked in v_id_seq order; each row becomes one insert on the server.
                foreach (DataRow dr in dt_vente.Rows)
                {
                   
                    // ssc stays -1 when the sub-till option is "N" or blank, or when the row has
                    // no sub-till. In those cases DefinirCaisseSousCaisse receives -1.
                    int car = Convert.ToInt32(dr["v_caisse"].ToString());
                    int ssc = -1;
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "" && dr["v_sous_caisse"].ToString().Trim().Length > 0)
                    {
                        // A sub-till is read only when the option allows it and the row has one; a
                        // value that is not a number throws.
                        ssc = Convert.ToInt32(dr["v_sous_caisse"].ToString());
                    }

                    // Columns passed as raw objects, such as v_date, v_ref, v_modp, v_bl and
                    // v_fac, keep NULL as NULL. v_famille, v_qte, v_pruht, v_ht, v_tva and v_ctva
                    // go through text and Convert, so each must hold a value.
                    bd_serv.Cmd.Parameters["@v_date"].Value = dr["v_date"];
                    bd_serv.Cmd.Parameters["@v_art"].Value = dr["v_art"];
                    bd_serv.Cmd.Parameters["@v_ref"].Value = dr["v_ref"];
                    bd_serv.Cmd.Parameters["@v_libelle"].Value = dr["v_libelle"].ToString();
                    bd_serv.Cmd.Parameters["@v_famille"].Value = Convert.ToInt32(dr["v_famille"].ToString());
                    bd_serv.Cmd.Parameters["@v_qte"].Value = Convert.ToDecimal(dr["v_qte"].ToString());
                    bd_serv.Cmd.Parameters["@v_pruht"].Value = Convert.ToDecimal(dr["v_pruht"].ToString());
                    bd_serv.Cmd.Parameters["@v_ht"].Value = Convert.ToDecimal(dr["v_ht"].ToString());
                    bd_serv.Cmd.Parameters["@v_tva"].Value = Convert.ToDecimal(dr["v_tva"].ToString());
                    bd_serv.Cmd.Parameters["@v_ctva"].Value = Convert.ToInt32(dr["v_ctva"].ToString());
                    bd_serv.Cmd.Parameters["@v_modp"].Value = dr["v_modp"];
                    bd_serv.Cmd.Parameters["@v_bl"].Value = dr["v_bl"];
                    bd_serv.Cmd.Parameters["@v_fac"].Value = dr["v_fac"];
                    bd_serv.Cmd.Parameters["@v_util"].Value = dr["v_util"];
                    bd_serv.Cmd.Parameters["@v_remise"].Value = dr["v_remise"];
                    bd_serv.Cmd.Parameters["@v_poste"].Value = dr["v_poste"];
                    bd_serv.Cmd.Parameters["@v_imput"].Value = dr["v_imput"];
                    bd_serv.Cmd.Parameters["@v_divers"].Value = dr["v_divers"];

                   
                    {
                        // This block tracks the first and last v_id_seq sent and the gaps between
                        // consecutive numbers. For example, 10, 11, 14, 15 gives seqVdeb 10,
                        // seqVfin 15 and a list holding only 12. A gap records just its first
                        // missing number, not every number in it. The check relies on the select
                        // at the top sorting vente by v_id_seq.
                        Int64 num_seq = Convert.ToInt64(dr["v_id_seq"]);
                        // 0 stands for "nothing seen yet", so a first sequence number of 0 would
                        // restart the range on the next row.
                        if (seqVdeb == 0)
                        {
                            seqVdeb = num_seq;
                            seqVfin = num_seq;
                        }
                        else
                        {
                            if (num_seq != seqVfin + 1)
                            {
                                listeSeq_manquante.Add(seqVfin + 1);
                            }
                            // seqVfin follows the last row even after a gap, so the next
                            // comparison is made against the number just read.
                            seqVfin = num_seq;
                        }
                        // v_id_seq and v_signature go to the server exactly as the till stored
                        // them.
                        bd_serv.Cmd.Parameters["@v_id_seq"].Value = dr["v_id_seq"];
                        bd_serv.Cmd.Parameters["@v_signature"].Value = dr["v_signature"];
                        bd_serv.Cmd.Parameters["@v_origine_donnees"].Value = dr["v_origine_donnees"];
                        bd_serv.Cmd.Parameters["@v_ticket"].Value = dr["v_ticket"];
                        bd_serv.Cmd.Parameters["@v_agence"].Value = dr["v_agence"];
                    }
                    int s = 0;
                    // The helper gets the sale time, the till's v_caisse, the sub-till or -1, and
                    // v_util as operator. v_util goes through Convert.ToInt32 on the raw object,
                    // so a NULL there throws.
                    int d = DefinirCaisseSousCaisse(Convert.ToDateTime(dr["v_date"]), out s, car, ssc, bd_serv, Convert.ToInt32(dr["v_util"]),dt_souscaisse);
                    if (d <= 0)
                    {
                        // MessageBox.Show is modal, so both transactions stay open until the user
                        // closes the message; only then are they rolled back.
                        MessageBox.Show("Problème dans la détermination du numéro de caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                        bd_serv.Trans.Rollback();
                        bd_deg.Trans.Rollback();
                        return false;
                    }
                    // The till's own v_caisse is never sent; the server session found by the
                    // helper takes its place.
                    bd_serv.AjouterParam("@v_caisse", d);
                    // With the sub-till option on, a sub-till of 0 or below from the helper aborts
                    // the transfer with a message. With the option off, the column is stored as
                    // NULL whatever the till row holds.
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                    {
                        if (s <= 0)
                        {
                        
                                MessageBox.Show("Problème dans la détermination du numéro de sous_caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                                bd_serv.Trans.Rollback();
                                bd_deg.Trans.Rollback();
                                return false;
                            
                        }
                        // The sub-till found by the helper replaces whatever the till row held.
                        bd_serv.AjouterParam("@v_sous_caisse", s);
                    }
                    else
                    {
                        bd_serv.AjouterParam("@v_sous_caisse", DBNull.Value);
                    }
                    // The insert text is assigned on every pass, just before the execute.
                    bd_serv.Cmd.CommandText = cmd_vente;
                    bd_serv.Cmd.ExecuteNonQuery();
                }
 
                // regl_id_seq and regl_signature appear in the statement but not in the list
                // registered below; they are added per row inside the loop.
                string cmd_insert_reg = "insert into reglement (  regl_caisse,regl_sous_caisse,regl_mode,regl_date,regl_montant,  regl_rendu,regl_cli,regl_fac,regl_transf,regl_poste,regl_immediat,  regl_util,regl_ordre  ,regl_ticket,regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature  )  values (@regl_caisse,@regl_sous_caisse,@regl_mode,@regl_date,  @regl_montant,@regl_rendu,@regl_cli,@regl_fac,@regl_transf,@regl_poste,  @regl_immediat,@regl_util,@regl_ordre ,@regl_ticket,@regl_type,@regl_qte,@regl_agence,@regl_id_seq,@regl_signature  ) ";
                bd_serv.AjouterParam("@regl_caisse", DBNull.Value);
                bd_serv.AjouterParam("@regl_sous_caisse", DBNull.Value);
                bd_serv.AjouterParam("@regl_mode", DBNull.Value);
                bd_serv.AjouterParam("@regl_date", DBNull.Value);
                bd_serv.AjouterParam("@regl_montant", DBNull.Value);
                bd_serv.AjouterParam("@regl_rendu", DBNull.Value);
                bd_serv.AjouterParam("@regl_cli", DBNull.Value);
                bd_serv.AjouterParam("@regl_fac", DBNull.Value);
                bd_serv.AjouterParam("@regl_transf", DBNull.Value);
                bd_serv.AjouterParam("@regl_poste", DBNull.Value);
                bd_serv.AjouterParam("@regl_immediat", DBNull.Value);
                bd_serv.AjouterParam("@regl_util", DBNull.Value);
                bd_serv.AjouterParam("@regl_ordre", DBNull.Value);
                bd_serv.AjouterParam("@regl_ticket", DBNull.Value);
                bd_serv.AjouterParam("@regl_type", DBNull.Value);
                bd_serv.AjouterParam("@regl_qte", DBNull.Value);
                bd_serv.AjouterParam("@regl_agence", DBNull.Value);
                // Payments are read in date order and go through the same remapping as vente.
                foreach (DataRow dr_r in dt_regl.Rows)
                {
                    // regl_caisse goes through ToString and Convert, so an empty till number
                    // throws.
                    int car = Convert.ToInt32(dr_r["regl_caisse"].ToString());
                    int ssc = -1;
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "" && dr_r["regl_sous_caisse"].ToString().Trim().Length > 0)
                    {
                        ssc = Convert.ToInt32(dr_r["regl_sous_caisse"].ToString());
                    }
                    // These raw till values are overwritten below by the remapped till and
                    // sub-till before the insert runs.
                    bd_serv.Cmd.Parameters["@regl_caisse"].Value = dr_r["regl_caisse"];
                    bd_serv.Cmd.Parameters["@regl_sous_caisse"].Value = dr_r["regl_sous_caisse"];
                    bd_serv.Cmd.Parameters["@regl_mode"].Value = dr_r["regl_mode"];
                    bd_serv.Cmd.Parameters["@regl_date"].Value = dr_r["regl_date"];
                    bd_serv.Cmd.Parameters["@regl_montant"].Value = dr_r["regl_montant"];
                    bd_serv.Cmd.Parameters["@regl_rendu"].Value = dr_r["regl_rendu"];
                    bd_serv.Cmd.Parameters["@regl_cli"].Value = dr_r["regl_cli"];
                    bd_serv.Cmd.Parameters["@regl_fac"].Value = dr_r["regl_fac"];
                    bd_serv.Cmd.Parameters["@regl_transf"].Value = dr_r["regl_transf"];
                    bd_serv.Cmd.Parameters["@regl_poste"].Value = dr_r["regl_poste"];
                    bd_serv.Cmd.Parameters["@regl_immediat"].Value = dr_r["regl_immediat"];
                    bd_serv.Cmd.Parameters["@regl_util"].Value = dr_r["regl_util"];
                    bd_serv.Cmd.Parameters["@regl_ordre"].Value = dr_r["regl_ordre"];
                    bd_serv.Cmd.Parameters["@regl_ticket"].Value = dr_r["regl_ticket"];
                    bd_serv.Cmd.Parameters["@regl_type"].Value = dr_r["regl_type"];
                    bd_serv.Cmd.Parameters["@regl_qte"].Value = dr_r["regl_qte"];
                    bd_serv.Cmd.Parameters["@regl_agence"].Value = dr_r["regl_agence"];
                    // Added per row with AjouterParam, like the four counter parameters at the
                    // top, rather than pre-registered with DBNull.
                    bd_serv.AjouterParam("@regl_id_seq", dr_r["regl_id_seq"]);
                    bd_serv.AjouterParam("@regl_signature", dr_r["regl_signature"]);

                    int s = 0;
                    // regl_date is the time used for the lookup and regl_util the operator, and
                    // both must hold values because both are converted.
                    int din = DefinirCaisseSousCaisse(Convert.ToDateTime(dr_r["regl_date"]), out s, car, ssc, bd_serv, Convert.ToInt32(dr_r["regl_util"]),dt_souscaisse);
                    if (din <= 0)
                    {
                        MessageBox.Show("Problème dans la détermination du numéro de caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                        bd_serv.Trans.Rollback();
                        bd_deg.Trans.Rollback();
                        return false;
                    }
                    bd_serv.AjouterParam("@regl_caisse", din);
                    // The sub-till rule is the same as for vente: it must be positive when the
                    // option is on, and it is NULL when the option is off.
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                    {
                        if (s <= 0)
                        {
                          
                            
                                MessageBox.Show("Problème dans la détermination du numéro de sous_caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                                bd_serv.Trans.Rollback();
                                bd_deg.Trans.Rollback();
                                return false;
                            
                        }
                        bd_serv.AjouterParam("@regl_sous_caisse", s);
                    }
                    else
                    {
                        bd_serv.AjouterParam("@regl_sous_caisse", DBNull.Value);
                    }
                    bd_serv.Cmd.CommandText = cmd_insert_reg;
                    bd_serv.Cmd.ExecuteNonQuery();
                }
               


               
                // mc_id_seq and mc_signature are in the statement but not in the list below; they
                // are added per row inside the loop.
                string cmd_insert_mvt_caisse = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste,mc_agence,mc_id_seq,mc_signature) values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref,@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste,@mc_agence,@mc_id_seq,@mc_signature)";
                bd_serv.AjouterParam("@mc_caisse", DBNull.Value);
                bd_serv.AjouterParam("@mc_sous_caisse", DBNull.Value);
                bd_serv.AjouterParam("@mc_date_mvt", DBNull.Value);
                bd_serv.AjouterParam("@mc_util", DBNull.Value);
                bd_serv.AjouterParam("@mc_libelle", DBNull.Value);
                bd_serv.AjouterParam("@mc_client", DBNull.Value);
                bd_serv.AjouterParam("@mc_montant", DBNull.Value);
                bd_serv.AjouterParam("@mc_mode_p", DBNull.Value);
                bd_serv.AjouterParam("@mc_ref", DBNull.Value);
                bd_serv.AjouterParam("@mc_code", DBNull.Value);
                bd_serv.AjouterParam("@mc_imput_cpt", DBNull.Value);
                bd_serv.AjouterParam("@mc_transf", DBNull.Value);
                bd_serv.AjouterParam("@mc_poste", DBNull.Value);
                bd_serv.AjouterParam("@mc_agence", DBNull.Value);
              
                // Only cash movements with a null mc_transf are read, in movement-date order.
                foreach (DataRow dr_m_c in dt_mvt_caisse.Rows)
                {
                    int car = Convert.ToInt32(dr_m_c["mc_caisse"].ToString());
                    int ssc = -1;
                    // The sub-till test here is an empty-string comparison after Trim, which
                    // behaves the same as the Length test in the vente and reglement loops.
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "" && dr_m_c["mc_sous_caisse"].ToString().Trim() != "")
                    {
                        ssc = Convert.ToInt32(dr_m_c["mc_sous_caisse"].ToString());
                    }
                    // Text columns go through ToString, so a NULL on the till arrives on the
                    // server as an empty string rather than NULL.
                    bd_serv.Cmd.Parameters["@mc_date_mvt"].Value = Convert.ToDateTime(dr_m_c["mc_date_mvt"].ToString());
                    bd_serv.Cmd.Parameters["@mc_util"].Value = Convert.ToInt32(dr_m_c["mc_util"].ToString());
                    bd_serv.Cmd.Parameters["@mc_libelle"].Value = dr_m_c["mc_libelle"].ToString();
                    if (dr_m_c["mc_client"].ToString().Trim() != "")
                    {
                        bd_serv.Cmd.Parameters["@mc_client"].Value = Convert.ToInt32(dr_m_c["mc_client"].ToString());
                    }
                    else
                    {
                        bd_serv.Cmd.Parameters["@mc_client"].Value = DBNull.Value;
                    }
                    // mc_montant is converted straight from the object, so a NULL amount throws,
                    // while an empty mc_client becomes NULL.
                    bd_serv.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(dr_m_c["mc_montant"]);
                    bd_serv.Cmd.Parameters["@mc_mode_p"].Value = dr_m_c["mc_mode_p"].ToString();
                    bd_serv.Cmd.Parameters["@mc_ref"].Value = dr_m_c["mc_ref"].ToString();
                    bd_serv.Cmd.Parameters["@mc_code"].Value = dr_m_c["mc_code"].ToString();
                    bd_serv.Cmd.Parameters["@mc_imput_cpt"].Value = dr_m_c["mc_imput_cpt"].ToString();
                    // The select kept only rows whose mc_transf is null, and ToString turns that
                    // null into an empty string, so every movement is stored on the server with an
                    // empty mc_transf.
                    bd_serv.Cmd.Parameters["@mc_transf"].Value = dr_m_c["mc_transf"].ToString();
                    // mc_poste must hold a number; an empty value throws.
                    bd_serv.Cmd.Parameters["@mc_poste"].Value = Convert.ToInt32(dr_m_c["mc_poste"].ToString());
                    bd_serv.Cmd.Parameters["@mc_agence"].Value = dr_m_c["mc_agence"].ToString();
                    bd_serv.AjouterParam("@mc_id_seq", dr_m_c["mc_id_seq"]);
                    bd_serv.AjouterParam("@mc_signature", dr_m_c["mc_signature"]);

                    int s = 0;
                    // Cash movements use mc_util as the operator for the session lookup.
                    int din = DefinirCaisseSousCaisse(Convert.ToDateTime(dr_m_c["mc_date_mvt"]), out s, car, ssc, bd_serv, Convert.ToInt32(dr_m_c["mc_util"]),dt_souscaisse);
                    if (din <= 0)
                    {
                        MessageBox.Show("Problème dans la détermination du numéro de caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                        bd_serv.Trans.Rollback();
                        bd_deg.Trans.Rollback();
                        return false;
                    }
                    bd_serv.AjouterParam("@mc_caisse", din);
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                    {
                        if (s <= 0)
                        {
                        
                               MessageBox.Show("Problème dans la détermination du numéro de sous_caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                                bd_serv.Trans.Rollback();
                                bd_deg.Trans.Rollback();
                                return false;
                           
                        }
                        bd_serv.AjouterParam("@mc_sous_caisse", s);
                    }
                    else
                    {
                        bd_serv.AjouterParam("@mc_sous_caisse", DBNull.Value);
                    }
                    bd_serv.Cmd.CommandText = cmd_insert_mvt_caisse;
                    bd_serv.Cmd.ExecuteNonQuery();
                }


                //***********insert dans vente_ardp
                string cmd_vente_ardp = "insert into vente_ardp (va_art,va_caisse,va_date, va_qte,  va_num,va_poste) Values(@v_art,@v_caisse,@v_date, @v_qte,  @va_num,@v_poste)";
                bd_serv.AjouterParam("@va_num", DBNull.Value);

                foreach (DataRow dr in dt_vente_ardp.Rows)
                {
                    // car is the till's own va_caisse; it decides whether the row keeps its till
                    // or is remapped.
                    int car = Convert.ToInt32(dr["va_caisse"].ToString());
                    bd_serv.Cmd.Parameters["@v_date"].Value = Convert.ToDateTime(dr["va_date"].ToString());
                    // va_art, va_qte and va_poste all go through text and Convert, so each must
                    // hold a value.
                    bd_serv.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(dr["va_art"].ToString());
                    // An empty va_num is sent as 0.
                    if (dr["va_num"].ToString().Trim() != "")
                    {
                        bd_serv.Cmd.Parameters["@va_num"].Value = Convert.ToInt32(dr["va_num"].ToString());
                    }
                    else
                    {
                        bd_serv.Cmd.Parameters["@va_num"].Value = 0;
                    }
                    bd_serv.Cmd.Parameters["@v_qte"].Value = Convert.ToDecimal(dr["va_qte"].ToString());
                    bd_serv.Cmd.Parameters["@v_poste"].Value = Convert.ToInt32(dr["va_poste"].ToString());
                    // Rows from the session still open (dern_caisse) keep their till. Any other
                    // till is replaced by the lowest cais_id that matches one of two conditions:
                    // cais_fin is on or after the row's date and cais_util_clot is null, or
                    // cais_arrete is null. AND binds tighter than OR in this filter. The open
                    // session found at the top always satisfies the second branch, so the Select
                    // never comes back empty here.
                    if(car==dern_caisse)
                    {
                        bd_serv.Cmd.Parameters["@v_caisse"].Value=car;
                    }
                    else
                    {
                    DateTime d=Convert.ToDateTime(dr["va_date"]);
                    // ToShortDateString keeps only the date, so cais_fin is compared with the
                    // start of the row's day; a session that ended earlier on that same day still
                    // matches the first branch.
                    string cd = "cais_fin >='" + d.ToShortDateString() + "' and cais_util_clot is null or cais_arrete is null";
                    int c = Convert.ToInt32(dt_caisse.Select(cd, "cais_id asc")[0]["cais_id"]);
                    bd_serv.Cmd.Parameters["@v_caisse"].Value = c;
                    }
                    bd_serv.Cmd.CommandText = cmd_vente_ardp;
                    bd_serv.Cmd.ExecuteNonQuery();
                }
                

                //***********insert dans info_conso
                bd_serv.Cmd.CommandText = "insert into info_conso  (ic_num_veh,ic_date,ic_km,ic_litrage,ic_art)  values (@ic_num_veh,@ic_date,@ic_km,@ic_litrage,@ic_art) ";
                bd_serv.AjouterParam("@ic_num_veh", DBNull.Value);
                bd_serv.AjouterParam("@ic_date", DBNull.Value);
                bd_serv.AjouterParam("@ic_km", DBNull.Value);
                bd_serv.AjouterParam("@ic_litrage", DBNull.Value);
                bd_serv.AjouterParam("@ic_art", DBNull.Value);
                
                foreach (DataRow dr in dt_info_conso.Rows)
                {
                    bd_serv.Cmd.Parameters["@ic_num_veh"].Value = dr["ic_num_veh"];
                    bd_serv.Cmd.Parameters["@ic_date"].Value = dr["ic_date"];
                    bd_serv.Cmd.Parameters["@ic_km"].Value = dr["ic_km"];
                    bd_serv.Cmd.Parameters["@ic_litrage"].Value = dr["ic_litrage"];
                    bd_serv.Cmd.Parameters["@ic_art"].Value = dr["ic_art"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                // registre_carb has no sub-till column, and its till never goes through
                // DefinirCaisseSousCaisse.
                string cmd_reg_carb =" insert into registre_carb (reg_carb,reg_date,reg_client,reg_conteneur,reg_qte,  reg_montant,reg_nom,reg_ad1,reg_ad2,reg_caisse)  values (@reg_carb,@reg_date,@reg_client,@reg_conteneur,@reg_qte,  @reg_montant,@reg_nom,@reg_ad1,@reg_ad2,@reg_caisse) ";
                bd_serv.AjouterParam("@reg_carb", DBNull.Value);
                bd_serv.AjouterParam("@reg_date", DBNull.Value);
                bd_serv.AjouterParam("@reg_client", DBNull.Value);
                bd_serv.AjouterParam("@reg_conteneur", DBNull.Value);
                bd_serv.AjouterParam("@reg_qte", DBNull.Value);
                bd_serv.AjouterParam("@reg_montant", DBNull.Value);
                bd_serv.AjouterParam("@reg_nom", DBNull.Value);
                bd_serv.AjouterParam("@reg_ad1", DBNull.Value);
                bd_serv.AjouterParam("@reg_ad2", DBNull.Value);
                bd_serv.AjouterParam("@reg_caisse", DBNull.Value);
                foreach (DataRow dr in dt_registre_carb.Rows)
                {
                    // reg_caisse is converted straight from the object, so a NULL till throws.
                    int car=Convert.ToInt32(dr["reg_caisse"]);
                    bd_serv.Cmd.Parameters["@reg_carb"].Value = dr["reg_carb"];
                    bd_serv.Cmd.Parameters["@reg_date"].Value = dr["reg_date"];
                    bd_serv.Cmd.Parameters["@reg_client"].Value = dr["reg_client"];
                    bd_serv.Cmd.Parameters["@reg_conteneur"].Value = dr["reg_conteneur"];
                    bd_serv.Cmd.Parameters["@reg_qte"].Value = dr["reg_qte"];
                    bd_serv.Cmd.Parameters["@reg_montant"].Value = dr["reg_montant"];
                    bd_serv.Cmd.Parameters["@reg_nom"].Value = dr["reg_nom"];
                    bd_serv.Cmd.Parameters["@reg_ad1"].Value = dr["reg_ad1"];
                    bd_serv.Cmd.Parameters["@reg_ad2"].Value = dr["reg_ad2"];
                    // This raw value is replaced just below by either the same till or the
                    // remapped one.
                    bd_serv.Cmd.Parameters["@reg_caisse"].Value = dr["reg_caisse"];
                    // This uses the same rule as vente_ardp: a row of the open session keeps its
                    // till, and any other row gets the lowest cais_id matching the date filter or
                    // having cais_arrete null.
                    if(car==dern_caisse)
                    {
                        bd_serv.Cmd.Parameters["@reg_caisse"].Value=car;
                    }
                    else
                    {
                    DateTime d=Convert.ToDateTime(dr["reg_date"]);
                    string cd = "cais_fin >='" + d.ToShortDateString() + "' and cais_util_clot is null or cais_arrete is null";
                    int c = Convert.ToInt32(dt_caisse.Select(cd, "cais_id asc")[0]["cais_id"]);
                    bd_serv.Cmd.Parameters["@reg_caisse"].Value = c;
                    }
                    bd_serv.Cmd.CommandText = cmd_reg_carb;
                    bd_serv.Cmd.ExecuteNonQuery();
                }


                 //*****************insert dans points_fidelite

                bd_serv.AjouterParam("@pf_client", DBNull.Value);
                // Loyalty points use the same remapping as vente, with pf_agent as the operator.
                bd_serv.AjouterParam("@pf_date", DBNull.Value);
                bd_serv.AjouterParam("@pf_points", DBNull.Value);
                bd_serv.AjouterParam("@pf_agent", DBNull.Value);
                bd_serv.AjouterParam("@pf_caisse", DBNull.Value);
                bd_serv.AjouterParam("@pf_sous_caisse", DBNull.Value);
                bd_serv.AjouterParam("@pf_raison", DBNull.Value);

                
                // Loyalty rows are read in full; each needs a till, a date and an agent, as all
                // three are converted for the lookup.
                foreach (DataRow dr in dt_points_fidelite.Rows)
                {
                    // pf_caisse goes through Convert.ToInt32 on the object, so a NULL throws.
                    int car = Convert.ToInt32(dr["pf_caisse"]);
                    int ssc = -1;
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "" && dr["pf_sous_caisse"].ToString().Trim() != "")
                    {
                        ssc = Convert.ToInt32(dr["pf_sous_caisse"].ToString());
                    }
                    bd_serv.Cmd.Parameters["@pf_client"].Value = dr["pf_client"];
                    bd_serv.Cmd.Parameters["@pf_date"].Value = dr["pf_date"];
                    bd_serv.Cmd.Parameters["@pf_points"].Value = dr["pf_points"];
                    bd_serv.Cmd.Parameters["@pf_agent"].Value = dr["pf_agent"];
                    // pf_caisse and pf_sous_caisse receive the till's values here and are replaced
                    // after the lookup.
                    bd_serv.Cmd.Parameters["@pf_caisse"].Value = dr["pf_caisse"];
                    bd_serv.Cmd.Parameters["@pf_sous_caisse"].Value = dr["pf_sous_caisse"];
                    bd_serv.Cmd.Parameters["@pf_raison"].Value = dr["pf_raison"];

                    int s = 0;
                    int din = DefinirCaisseSousCaisse(Convert.ToDateTime(dr["pf_date"]), out s, car, ssc, bd_serv, Convert.ToInt32(dr["pf_agent"]),dt_souscaisse);
                    if (din <= 0)
                    {
                        MessageBox.Show("Problème dans la détermination du numéro de caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                        bd_serv.Trans.Rollback();
                        bd_deg.Trans.Rollback();
                        return false;
                    }
                    bd_serv.AjouterParam("@pf_caisse", din);

                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                    {
                        if (s <= 0)
                        {
                        
                                MessageBox.Show("Problème dans la détermination du numéro de sous_caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                                bd_serv.Trans.Rollback();
                                bd_deg.Trans.Rollback();
                                return false;
                     
                        }
                        bd_serv.AjouterParam("@pf_sous_caisse", s);
                    }
                    else
                    {
                        bd_serv.AjouterParam("@pf_sous_caisse", DBNull.Value);
                    }


                    // The text is set after the helper on every row, so the insert statement is in
                    // place for each execute.
                    bd_serv.Cmd.CommandText = " insert into points_fidelite (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison)  values (@pf_client,@pf_date,@pf_points,@pf_agent,@pf_caisse,@pf_sous_caisse,@pf_raison) ";
                    bd_serv.Cmd.ExecuteNonQuery();
                }

               //*********insert dans cheque_encaiss

                string cmd_c_e = " insert into cheque_encaiss (ch_id,ch_date,ch_montant,ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_transf,ch_encaiss, ch_traite,ch_caisse,ch_sous_caisse,ch_facture,ch_ordre,ch_caisse_sortie,ch_date_sortie,ch_agent_sortie,ch_a_echanger)  values (@ch_id,@ch_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque,@ch_num_cheq,@ch_transf,@ch_encaiss, @ch_traite,@ch_caisse,@ch_sous_caisse,@ch_facture,@ch_ordre,@ch_caisse_sortie,@ch_date_sortie,@ch_agent_sortie,@ch_a_echanger) ";

                bd_serv.AjouterParam("@ch_date", DBNull.Value);
                bd_serv.AjouterParam("@ch_montant", DBNull.Value);
                bd_serv.AjouterParam("@ch_date_echeance", DBNull.Value);
                bd_serv.AjouterParam("@ch_client", DBNull.Value);
                bd_serv.AjouterParam("@ch_nom", DBNull.Value);
                bd_serv.AjouterParam("@ch_banque", DBNull.Value);
                bd_serv.AjouterParam("@ch_num_cheq", DBNull.Value);
                bd_serv.AjouterParam("@ch_transf", DBNull.Value);
                bd_serv.AjouterParam("@ch_encaiss", DBNull.Value);
                bd_serv.AjouterParam("@ch_traite", DBNull.Value);
                bd_serv.AjouterParam("@ch_caisse", DBNull.Value);
                bd_serv.AjouterParam("@ch_sous_caisse", DBNull.Value);
                bd_serv.AjouterParam("@ch_facture", DBNull.Value);
                bd_serv.AjouterParam("@ch_ordre", DBNull.Value);
                bd_serv.AjouterParam("@ch_caisse_sortie", DBNull.Value);
                bd_serv.AjouterParam("@ch_date_sortie", DBNull.Value);
                bd_serv.AjouterParam("@ch_agent_sortie", DBNull.Value);
                bd_serv.AjouterParam("@ch_a_echanger", DBNull.Value);
                bd_serv.AjouterParam("@ch_id", DBNull.Value);
               
                // Every cheque row the till holds is sent; none of them is filtered by ch_transf.
                foreach (DataRow dr in dt_cheque_encaiss.Rows)
                {
                    // ch_caisse must hold a number; an empty value throws.
                    int car = Convert.ToInt32(dr["ch_caisse"].ToString());
                    // Here the default sub-till is 0 rather than -1 as in the other sections.
                    int ssc = 0;
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "" && dr["ch_sous_caisse"].ToString().Trim().Length > 0)
                    {
                        ssc = Convert.ToInt32(dr["ch_sous_caisse"].ToString());
                    }
                    bd_serv.Cmd.Parameters["@ch_id"].Value = dr["ch_id"];
                    bd_serv.Cmd.Parameters["@ch_date"].Value = dr["ch_date"];
                    bd_serv.Cmd.Parameters["@ch_montant"].Value = dr["ch_montant"];
                    bd_serv.Cmd.Parameters["@ch_date_echeance"].Value = dr["ch_date_echeance"];
                    bd_serv.Cmd.Parameters["@ch_client"].Value = dr["ch_client"];
                    bd_serv.Cmd.Parameters["@ch_nom"].Value = dr["ch_nom"];
                    bd_serv.Cmd.Parameters["@ch_banque"].Value = dr["ch_banque"];
                    bd_serv.Cmd.Parameters["@ch_num_cheq"].Value = dr["ch_num_cheq"];
                    bd_serv.Cmd.Parameters["@ch_transf"].Value = dr["ch_transf"];
                    bd_serv.Cmd.Parameters["@ch_encaiss"].Value = dr["ch_encaiss"];
                    bd_serv.Cmd.Parameters["@ch_traite"].Value = dr["ch_traite"];
                    // The till and sub-till set here are replaced after the lookup.
                    bd_serv.Cmd.Parameters["@ch_caisse"].Value = dr["ch_caisse"];
                    bd_serv.Cmd.Parameters["@ch_sous_caisse"].Value = dr["ch_sous_caisse"];
                    bd_serv.Cmd.Parameters["@ch_facture"].Value = dr["ch_facture"];
                    bd_serv.Cmd.Parameters["@ch_ordre"].Value = dr["ch_ordre"];
                    bd_serv.Cmd.Parameters["@ch_caisse_sortie"].Value = dr["ch_caisse_sortie"];
                    bd_serv.Cmd.Parameters["@ch_date_sortie"].Value = dr["ch_date_sortie"];
                    bd_serv.Cmd.Parameters["@ch_agent_sortie"].Value = dr["ch_agent_sortie"];
                    bd_serv.Cmd.Parameters["@ch_a_echanger"].Value = dr["ch_a_echanger"];


                    int s = 0;
                    // 0 is passed as the operator for cheques.
                    int din = DefinirCaisseSousCaisse(Convert.ToDateTime(dr["ch_date"]), out s, car, ssc, bd_serv, 0,dt_souscaisse);
                    if (din <= 0)
                    {
                        MessageBox.Show("Problème dans la détermination du numéro de caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                        bd_serv.Trans.Rollback();
                        bd_deg.Trans.Rollback();
                        return false;
                    }
                    bd_serv.AjouterParam("@ch_caisse", din);
                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                    {
                        if (s <= 0)
                        {
                      
                                MessageBox.Show("Problème dans la détermination du numéro de sous_caisse\nTrasnfert des ventes du dégradé vers le serveur annulé\nVeuillez prévenir votre fournisseur");
                                bd_serv.Trans.Rollback();
                                bd_deg.Trans.Rollback();
                                return false;
                         
                        }
                        bd_serv.AjouterParam("@ch_sous_caisse", s);
                    }
                    else
                    {
                        bd_serv.AjouterParam("@ch_sous_caisse", DBNull.Value);
                    }
                    bd_serv.Cmd.CommandText = cmd_c_e;
                    bd_serv.Cmd.ExecuteNonQuery();
                }





                //***********insert dans transaction_trag_melverio

                string cmd_insert_tag_melverio = "insert into transaction_tag_melverio (ttt_caisse_bralezo_id,ttt_date,ttt_tag_id,ttt_agent_id, ttt_caisse_id,ttt_code_rep,ttt_message_rep, ttt_term_id,ttt_trx_id,ttt_solde_restant,ttt_date_heure_geti, ttt_station_id,ttt_ticket_id,ttt_nom_cli)  values (@ttt_caisse_bralezo_id,@ttt_date,@ttt_tag_id,@ttt_agent_id, @ttt_caisse_id,@ttt_code_rep,@ttt_message_rep, @ttt_term_id,@ttt_trx_id,@ttt_solde_restant,@ttt_date_heure_geti, @ttt_station_id,@ttt_ticket_id,@ttt_nom_cli) ";
                // Tag transactions are copied as read, with no till remapping.
                bd_serv.AjouterParam("@ttt_caisse_bralezo_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_date", DBNull.Value);
                bd_serv.AjouterParam("@ttt_tag_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_agent_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_caisse_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_code_rep", DBNull.Value);
                bd_serv.AjouterParam("@ttt_message_rep", DBNull.Value);
                bd_serv.AjouterParam("@ttt_term_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_trx_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_solde_restant", DBNull.Value);
                bd_serv.AjouterParam("@ttt_date_heure_geti", DBNull.Value);
                bd_serv.AjouterParam("@ttt_station_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_ticket_id", DBNull.Value);
                bd_serv.AjouterParam("@ttt_nom_cli", DBNull.Value);
                // Set once before the loop; each row is inserted with every column as read.
                bd_serv.Cmd.CommandText = cmd_insert_tag_melverio;
                foreach (DataRow dr_melverio in dt_transaction_tag_melverio.Rows)
                { 
                    bd_serv.Cmd.Parameters["@ttt_caisse_bralezo_id"].Value = dr_melverio["ttt_caisse_bralezo_id"];
                    bd_serv.Cmd.Parameters["@ttt_date"].Value = dr_melverio["ttt_date"];
                    bd_serv.Cmd.Parameters["@ttt_tag_id"].Value = dr_melverio["ttt_tag_id"];
                    bd_serv.Cmd.Parameters["@ttt_agent_id"].Value = dr_melverio["ttt_agent_id"];
                    bd_serv.Cmd.Parameters["@ttt_caisse_id"].Value = dr_melverio["ttt_caisse_id"];
                    bd_serv.Cmd.Parameters["@ttt_code_rep"].Value = dr_melverio["ttt_code_rep"];
                    bd_serv.Cmd.Parameters["@ttt_message_rep"].Value = dr_melverio["ttt_message_rep"];
                    bd_serv.Cmd.Parameters["@ttt_term_id"].Value = dr_melverio["ttt_term_id"];
                    bd_serv.Cmd.Parameters["@ttt_trx_id"].Value = dr_melverio["ttt_trx_id"];
                    bd_serv.Cmd.Parameters["@ttt_solde_restant"].Value = dr_melverio["ttt_solde_restant"];
                    bd_serv.Cmd.Parameters["@ttt_date_heure_geti"].Value = dr_melverio["ttt_date_heure_geti"];
                    bd_serv.Cmd.Parameters["@ttt_station_id"].Value = dr_melverio["ttt_station_id"];
                    bd_serv.Cmd.Parameters["@ttt_ticket_id"].Value = dr_melverio["ttt_ticket_id"];
                    bd_serv.Cmd.Parameters["@ttt_nom_cli"].Value = dr_melverio["ttt_nom_cli"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }



                //******restauration

                if (dt_commande.Rows.Count > 0)
                {
                    // This returns 0 when commande_menu on the server is empty, so the first local
                    // id is then compared against 0.
                    bd_serv.Cmd.CommandText = "select case when max(com_id) is null then 0 else  max(com_id)end from commande_menu";
                    // ExecuteScalar returns the single value of the select, converted to int as
                    // the base for the renumbering.
                    int num_commande_serv = Convert.ToInt32(bd_serv.Cmd.ExecuteScalar());
                    int diff = 1;
                    if (Convert.ToInt32(dt_commande.Rows[0]["com_id"]) <= num_commande_serv)
                    {
                        // Orders are renumbered with a single offset so that the smallest local
                        // com_id lands just above the server's highest. For example, if the server
                        // max is 500 and the first local com_id is 3, diff = 1 + 500 - 3 = 498, so
                        // 3, 4 and 5 become 501, 502 and 503. If the first local id is already
                        // above the server max, diff stays 1 and every id still shifts by one, so
                        // 600 becomes 601. Rows[0] is the smallest id only because the select
                        // sorts commande_menu by com_id ascending.
                        diff = 1 + num_commande_serv - Convert.ToInt32(dt_commande.Rows[0]["com_id"]);
                    }
                    // The parameters of all three order tables are registered together before any
                    // insert.
                    bd_serv.AjouterParam("@cmma_commande", DBNull.Value);
                    bd_serv.AjouterParam("@cmma_menu", DBNull.Value);
                    bd_serv.AjouterParam("@cmma_ordre_commande", DBNull.Value);
                    bd_serv.AjouterParam("@cmma_rubrique", DBNull.Value);
                    bd_serv.AjouterParam("@cmma_article", DBNull.Value);
                    bd_serv.AjouterParam("@cmma_commentaire", DBNull.Value);
                    bd_serv.AjouterParam("@com_id", DBNull.Value);
                    bd_serv.AjouterParam("@com_nom", DBNull.Value);
                    bd_serv.AjouterParam("@com_date", DBNull.Value);
                    bd_serv.AjouterParam("@com_caisse", DBNull.Value);
                    bd_serv.AjouterParam("@com_sous_caisse", DBNull.Value);
                    bd_serv.AjouterParam("@com_num", DBNull.Value);
                    bd_serv.AjouterParam("@com_table", DBNull.Value);
                    bd_serv.AjouterParam("@com_couverts", DBNull.Value);
                    bd_serv.AjouterParam("@comm_commande", DBNull.Value);
                    bd_serv.AjouterParam("@comm_menu", DBNull.Value);
                    bd_serv.AjouterParam("@comm_prix", DBNull.Value);
                    bd_serv.AjouterParam("@comm_ordre", DBNull.Value);
                   

                    //********commande_menu*********
                    bd_serv.Cmd.CommandText = " insert into commande_menu (com_id,com_nom,com_date,com_caisse,com_sous_caisse,com_num,com_table,com_couverts)  values (@com_id,@com_nom,@com_date,@com_caisse,@com_sous_caisse,@com_num,@com_table,@com_couverts) ";
                    foreach (DataRow dr in dt_commande.Rows)
                    {
                        // Each order gets its till id plus diff, so the ids keep their spacing on
                        // the server. For example, with diff 498, ids 3 and 5 become 501 and 503.
                        bd_serv.Cmd.Parameters["@com_id"].Value = Convert.ToInt32(dr["com_id"]) + diff;
                        bd_serv.Cmd.Parameters["@com_nom"].Value = dr["com_nom"];
                        bd_serv.Cmd.Parameters["@com_date"].Value = dr["com_date"];
                        // The till and sub-till of an order are copied unchanged. Restaurant
                        // orders do not go through DefinirCaisseSousCaisse.
                        bd_serv.Cmd.Parameters["@com_caisse"].Value = dr["com_caisse"];
                        bd_serv.Cmd.Parameters["@com_sous_caisse"].Value = dr["com_sous_caisse"];
                        // com_num and com_table are copied unchanged; only com_id is renumbered.
                        bd_serv.Cmd.Parameters["@com_num"].Value = dr["com_num"];
                        bd_serv.Cmd.Parameters["@com_table"].Value = dr["com_table"];
                        bd_serv.Cmd.Parameters["@com_couverts"].Value = dr["com_couverts"];

                        bd_serv.Cmd.ExecuteNonQuery();
                    }

                    //************commande_menu_menu**************
                    bd_serv.Cmd.CommandText = " insert into commande_menu_menu (comm_commande,comm_menu,comm_prix,comm_ordre)  values (@comm_commande,@comm_menu,@comm_prix,@comm_ordre) ";
                    foreach (DataRow dr in dt_commande_menu.Rows)
                    {
                        // The same diff as the parent order is added here and in cmma_commande, so
                        // each child row still points at its renumbered order. Changing the offset
                        // in one loop alone would detach the lines from their orders.
                        bd_serv.Cmd.Parameters["@comm_commande"].Value =  Convert.ToInt32(dr["comm_commande"]) + diff;
                        bd_serv.Cmd.Parameters["@comm_menu"].Value = dr["comm_menu"];
                        bd_serv.Cmd.Parameters["@comm_prix"].Value = dr["comm_prix"];
                        bd_serv.Cmd.Parameters["@comm_ordre"].Value = dr["comm_ordre"];
                        bd_serv.Cmd.ExecuteNonQuery();
                    }

                    //***********commande_menu_menu_article***********
                    bd_serv.Cmd.CommandText = "insert into commande_menu_menu_article (cmma_commande,cmma_menu,cmma_ordre_commande,cmma_rubrique,cmma_article,cmma_commentaire)  values (@cmma_commande,@cmma_menu,@cmma_ordre_commande,@cmma_rubrique,@cmma_article,@cmma_commentaire)";
                    foreach (DataRow dr in dt_commande_menu__article.Rows)
                    {
                        bd_serv.Cmd.Parameters["@cmma_commande"].Value = Convert.ToInt32(dr["cmma_commande"]) + diff;
                        bd_serv.Cmd.Parameters["@cmma_menu"].Value = dr["cmma_menu"];
                        // cmma_menu and cmma_ordre_commande keep their till values; only the order
                        // id changes.
                        bd_serv.Cmd.Parameters["@cmma_ordre_commande"].Value = dr["cmma_ordre_commande"];
                        bd_serv.Cmd.Parameters["@cmma_rubrique"].Value = dr["cmma_rubrique"];
                        bd_serv.Cmd.Parameters["@cmma_article"].Value = dr["cmma_article"];
                        bd_serv.Cmd.Parameters["@cmma_commentaire"].Value = dr["cmma_commentaire"];
                        bd_serv.Cmd.ExecuteNonQuery();
                    }
                }
               

                //****insert dans vente_vendeur

                string cmd_vv = "insert into vente_vendeur (vv_art,vv_vendeur,vv_date,vv_transf,vv_qte,vv_caisse)  values(@vv_art,@vv_vendeur,@vv_date,@vv_transf,@vv_qte,@vv_caisse) ";
                // Seller sales are copied with vv_caisse unchanged.
                bd_serv.Cmd.CommandText = cmd_vv;
                // The six seller-sale parameters are registered after the text is set; they only
                // need to exist before the first execute.
                bd_serv.AjouterParam("@vv_art", DBNull.Value);
                bd_serv.AjouterParam("@vv_vendeur", DBNull.Value);
                bd_serv.AjouterParam("@vv_date", DBNull.Value);
                bd_serv.AjouterParam("@vv_transf", DBNull.Value);
                bd_serv.AjouterParam("@vv_qte", DBNull.Value);
                bd_serv.AjouterParam("@vv_caisse", DBNull.Value);
                // This walks the form's field table filled near the top, not a local copy.
                foreach (DataRow dr_vente_vendeur_deg in dt_vente_vendeur_deg.Rows)
                {
                    bd_serv.Cmd.Parameters["@vv_art"].Value = dr_vente_vendeur_deg["vv_art"];
                    bd_serv.Cmd.Parameters["@vv_vendeur"].Value = dr_vente_vendeur_deg["vv_vendeur"];
                    bd_serv.Cmd.Parameters["@vv_date"].Value = dr_vente_vendeur_deg["vv_date"];
                    bd_serv.Cmd.Parameters["@vv_transf"].Value = dr_vente_vendeur_deg["vv_transf"];
                    bd_serv.Cmd.Parameters["@vv_qte"].Value = dr_vente_vendeur_deg["vv_qte"];
                    bd_serv.Cmd.Parameters["@vv_caisse"].Value = dr_vente_vendeur_deg["vv_caisse"];
                    // vv_transf is copied exactly as the till holds it.
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //*************insert dans vente_pompe_vendeur

                bd_serv.Cmd.CommandText = "insert into vente_pompe_vendeur (vpv_date,vpv_pompiste,vpv_pompe)  values(@vpv_date,@vpv_pompiste,@vpv_pompe) ";
                bd_serv.AjouterParam("@vpv_date", DBNull.Value);
                bd_serv.AjouterParam("@vpv_pompiste", DBNull.Value);
                bd_serv.AjouterParam("@vpv_pompe", DBNull.Value);
                // Pump rows are copied as read.
                foreach (DataRow dr_vente_vendeur_deg in dt_pompe_vendeur.Rows)
                {
                    bd_serv.Cmd.Parameters["@vpv_date"].Value = dr_vente_vendeur_deg["vpv_date"];
                    bd_serv.Cmd.Parameters["@vpv_pompe"].Value = dr_vente_vendeur_deg["vpv_pompe"];
                    bd_serv.Cmd.Parameters["@vpv_pompiste"].Value = dr_vente_vendeur_deg["vpv_pompiste"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //************Insert dans passage client

                bd_serv.Cmd.CommandText = "insert into passage_client (pc_caisse,pc_sous_caisse,pc_date,pc_clifid)  values (@pc_caisse,@pc_sous_caisse,@pc_date,@pc_clifid) ";
                // This drops every parameter added so far. From here on, the command carries only
                // the parameters added after this line, so any statement that needs the earlier
                // ones, such as the @v_ names reused by vente_ardp, has to stay above.
                bd_serv.Cmd.Parameters.Clear();
                // Only these four parameters exist on the command from here until the promotion
                // loop adds its own.
                bd_serv.AjouterParam("@pc_caisse", DBNull.Value);
                bd_serv.AjouterParam("@pc_sous_caisse", DBNull.Value);
                bd_serv.AjouterParam("@pc_date", DBNull.Value);
                bd_serv.AjouterParam("@pc_clifid", DBNull.Value);
                // Every passage_client row read from the till is inserted, with its till and
                // sub-till copied unchanged.
                foreach (DataRow dr_pass_client in dt_pass_client.Rows)
                {
                    bd_serv.Cmd.Parameters["@pc_caisse"].Value = dr_pass_client["pc_caisse"];
                    bd_serv.Cmd.Parameters["@pc_sous_caisse"].Value = dr_pass_client["pc_sous_caisse"];
                    bd_serv.Cmd.Parameters["@pc_date"].Value = dr_pass_client["pc_date"];
                    bd_serv.Cmd.Parameters["@pc_clifid"].Value = dr_pass_client["pc_clifid"];
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                //insert dans achat_promo
                foreach (DataRow dr_promo in dt_promo_article.Rows)
                {
                   
                    // The insert text is set again at the top of every pass, because the update at
                    // the end of the previous pass replaced CommandText.
                    bd_serv.Cmd.CommandText = "insert into achat_promo (ap_promo,ap_art,ap_date,ap_qte_achetee,ap_maj)  values (@ap_promo,@ap_art,@ap_date,@ap_qte_achetee,@ap_maj) ";
                    // The promotion parameters are added through AjouterParam on every pass with
                    // the row's values.
                    bd_serv.AjouterParam("@ap_promo", dr_promo["ap_promo"]);
                    bd_serv.AjouterParam("@ap_art", dr_promo["ap_art"]);
                    bd_serv.AjouterParam("@ap_date", dr_promo["ap_date"]);
                    bd_serv.AjouterParam("@ap_qte_achetee", dr_promo["ap_qte_achetee"]);
                    // Each promotion purchase is stored with ap_maj set to "O".
                    bd_serv.AjouterParam("@ap_maj", "O");
                    // Each promotion row gives one achat_promo insert followed by one elem_promo
                    // update.
                    bd_serv.Cmd.ExecuteNonQuery();

                    // This update reuses @ap_promo and @ap_qte_achetee, which were registered for
                    // the insert just above, so it must follow that insert on the same command.
                    bd_serv.Cmd.CommandText = "update elem_promo set ep_qte_achetee = case when ep_qte_achetee is null then @ap_qte_achetee else ep_qte_achetee+@ap_qte_achetee  end  where ep_id=@ap_promo ";
                    // A NULL ep_qte_achetee takes the purchased quantity as it is; otherwise the
                    // quantity is added. For example, a stored 4 and a purchase of 3 give 7, and a
                    // NULL with a purchase of 3 gives 3.
                    bd_serv.Cmd.ExecuteNonQuery();
                }

                // Both transactions are still open here.
                return true;
            }
            catch (DbException ex)
            {
                // A duplicate key is recognised only by the constraint names ticket_key or
                // vente_key appearing in the exception text, compared in lower case. In that case
                // both transactions are rolled back where they exist, and both connections are
                // closed before RecupererVentesDegrade runs.
                if (ex.ToString().ToLower().Contains("ticket_key") || ex.ToString().ToLower().Contains("vente_key"))
                {
                    if (bd_serv.Trans != null) bd_serv.Trans.Rollback();
                    bd_serv.Cmd.Connection.Close();
                    if (bd_deg.Trans != null) bd_deg.Trans.Rollback();
                    bd_deg.Cmd.Connection.Close();

                    // RecupererVentesDegrade runs only after both connections are closed; its
                    // result decides whether the restart message is shown.
                    if (RecupererVentesDegrade())
                    {

                        MessageBox.Show("Récupération des ventes dégradées effectuée.\nVeuillez relancer le programme !");
                        // Application.Exit does not stop execution on the spot, so false is still
                        // returned to the caller. After this path the connections of bd_serv and
                        // bd_deg are closed.
                        Application.Exit();
                        return false;
                    }
                    else
                    {
                        // When recovery returns false, no message is shown here and false goes
                        // back to the caller with both connections closed.
                        return false;
                    }
                }
                // Other database errors are logged with code 603 and false is returned. This block
                // neither rolls back nor closes either transaction.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Non-database errors end here with the same code 603. These include the
                // FormatException and IndexOutOfRangeException that the conversions and DataTable
                // lookups above can raise. No rollback happens in this block either.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
   
        }
    }
}
