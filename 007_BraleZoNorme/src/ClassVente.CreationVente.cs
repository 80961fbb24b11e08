/*
 * Records one till sale inside a single transaction. It checks amounts and till state, creates a
 * delivery note or invoice for a named client, then writes the ticket, its per-rate totals, one
 * signed vente row per article or per lot and menu element, payments or client cash movements,
 * loyalty points, side records and accounting entries. Statements on the main database share
 * bd.Cmd, whose parameters accumulate, so later SQL reuses values bound earlier. Ticket, sale,
 * payment and movement signatures each chain from the previous one. The compteur rows updated at
 * the end seed the next sale's chains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Drawing;
using BraleZo.BD;
using BraleZo.Norme.FONCTIONS;

namespace BraleZo.Norme
{
    public partial class ClassVente
    {
      /// <summary>
      /// Records one till sale inside a single transaction and returns true only when the commit
      /// has run, or when the caller owns the transaction and every write has been issued. Each
      /// failure path returns false and leaves a message in mess_erreur. The out values facNum,
      /// blNum and ticketNum are zero until they are computed. fac_id is both read and written: a
      /// positive value on entry reuses that invoice id, and a freshly computed id is written back
      /// into it.
      /// </summary>
      public static  bool CreerVente(
                             bool OpenAndClose ,int util,int caisse,int sous_caisse,out DateTime date,
                               int num_bl,int num_cli,string cli_nom,int vendeur,DateTime _date_liv,bool facturer,decimal tauxEscompte,int pompe,int pompiste,int stock,
                                List<Class_ligne_vente> tab_lignes,List<Reglement> tab_regl,List<Class_cheq_encaiss> tab_infos_cheq,string[] _tab_comm,int _devis_id,List<Class_menu> _liste_menu,Class_commande_menu _commande_menu,string _divers,int _compte_soc,int _reservation_client_id,string _remarque,int _client_fidele,int _pts_a_retirer,int _kdo_id,int veh_id,int km,string _ticket_melverio,string _carte_station_code,long ticketNumAnulle,string comTicketAnnule,
                                 out int facNum,out int blNum,out long ticketNum,ref int fac_id,List<Registre_carburant> tab_registre_carb,string ref_bon_commande)
        {
               
            // date is an out parameter, so it is set first and reaches the caller on every return
            // path. The same value is later bound as @v_date and stamped on the ticket, every
            // vente row, payments, cash movements, loyalty history and side records. All rows of
            // one sale therefore share one timestamp, which the clock check below compares with
            // earlier tickets.
            date= DateTime.Now;
            // Externally sourced data ("EX") keeps its own timestamp. Every other source is
            // stamped with the current time.
            if (dateExt != date_null && origine_donnees=="EX")
                date = dateExt;

            // A company-account sale is never tied to a client and never carries payments. Any
            // payments passed in are dropped, so the amount checks below are skipped.
            if(_compte_soc > 0)
            {
                // Zeroing num_cli sends a company-account sale down every anonymous path below: no
                // poste lookup, no note or invoice, and no client ledger entry. The amount checks
                // and the salesperson count also test _compte_soc, so they are skipped for it as
                // well.
                num_cli = 0;
                if (tab_regl != null && tab_regl.Count > 0)
                {
                    // Setting the list to null, rather than emptying it, also skips every later
                    // block that tests tab_regl != null. These are the reglement rows, the deposit
                    // rows, the second amount check and the cash-journal entries of the no-till
                    // accounting.
                    tab_regl = null;
                    // The message stays in mess_erreur although the sale carries on, so a true
                    // result can come back with a non-empty mess_erreur. The same happens for a
                    // zero salesperson and for the degraded-mode downgrade to a delivery note.
                    mess_erreur = "Problème Vente en compte société : " + _compte_soc + " avec mode de règlement...";
                    if (AfficheMessageBox) {MessageBox.Show("Problème Vente en compte société : " + _compte_soc + " avec mode de règlement...\nLe règlement va être supprimé !");}
                }
            }

            // poste_cli and no_cpt_cli are filled only for a named client. With client_gene,
            // poste_cli is the general-ledger post used by the in-till receivable entry, the
            // invoiced receivable and the payment counterpart. no_cpt_cli is the account used by
            // the no-till FAE entry.
            int poste_cli = 0;
            int no_cpt_cli = 0;
            

            // A client without an accounting post aborts before any database work, with the out
            // values zeroed.
            if (num_cli > 0)
            {
                poste_cli = BraleZo.Norme.FONCTIONS.ClassClient.RecupererPosteClient(num_cli , out no_cpt_cli , bd , nomSocetMaj , numAgence );
                if(poste_cli <= 0)
                {
                    // C# requires every out parameter to be assigned before the method leaves, so
                    // the three numbers are zeroed on this early return. date was already set
                    // above.
                    facNum = 0; blNum = 0; ticketNum = 0;
                    return false;
                }
            }
            // Numbers not yet obtained read as zero on an early return. blNum is overwritten next
            // with the caller's note number. facNum and ticketNum change only once their numbering
            // step succeeds.
            facNum=0;   blNum=0;  ticketNum= 0;

            // reglementEnregistre turns true as soon as one payment goes through the reglement
            // loop. At the end it selects the compteur update for the payment signature chain. In
            // the degraded base it also decides, together with num_reglt, whether the payment
            // counters are copied.
            bool reglementEnregistre = false;
            // utiliseReglement marks the deferred-invoicing client path, where payments become
            // mvt_caisse rows instead of reglement rows. When it is true, the reglement block is
            // skipped and the encaissement counters, not the payment counters, are updated at the
            // end.
            bool utiliseReglement = false;
            // dessin names the step in progress. Both catch blocks put it into the logged message,
            // and the per-line loop sets it to the article, quantity and amounts being written, so
            // a failure can be traced to the statement that raised it.
            string dessin = "";
            // total_fac sums the HT+TVA actually bound on each vente row, including lot and menu
            // elements after their price split. It is compared with the payments once all rows are
            // written. total_ttc, by contrast, is the plain sum of the caller's lines.
            decimal total_fac =0;

            // Exceptions from any statement below reach the two handlers at the end. The finally
            // block runs on every exit, including the early returns inside this block.
            try
            {

                // bd is the shared connection wrapper used by every statement of the sale. This
                // check comes before any connection is opened here, so nothing needs undoing when
                // it fails.
                if (bd == null)
                {
                    mess_erreur = "La connexion à la base de donnée n'a pas été définie pour CreerVente [Norme]";
                    if (AfficheMessageBox) { MessageBox.Show("La connexion à la base de donnée n'a pas été définie pour CreerVente [Norme]"); }
                    return false;
                }
                // kdoAleatoire is a shared flag. Clearing it here means a sale that fails early
                // never reports the random gift of a previous sale. It is cleared again just
                // before the gift check near the end.
                kdoAleatoire = false;
                // liv_stock keeps the requested stock. When positive, it replaces stockVenteId as
                // @stock on the invoice row and in the no-till stock statements. It is also passed
                // to Creer_bl. Zero or a negative value leaves the sale stock in place.
                int liv_stock = stock;  
               


                // blNum starts as the caller's note number. Creer_bl returns it as an out value
                // and replaces it with the number of the note it creates.
                blNum = num_bl;


                dessin = "verif montants ventes et regl";
                
                // verif montant regl=montant ventes
                if (num_cli <= 0 && tab_regl!= null && _compte_soc<=0)
                {
                    string lib_art = "";
                    string regl = "";
                    decimal montant_vente =0;
                    decimal montant_regl =0;
                    foreach (Class_ligne_vente lig in tab_lignes)
                    {
                        // lib_art and regl only build the diagnostic text. It is stored in
                        // mess_erreur, shown and logged on a mismatch. Each line contributes its
                        // article id, label and TTC, and each payment its label, amount and
                        // change.
                        lib_art = lib_art + "\nid=" + lig.art_id.ToString() + " " + lig.lib + " " + (lig.ht+lig.tva).ToString();
                        montant_vente += lig.ht + lig.tva;
                    }
                    foreach (Reglement r in tab_regl)
                    {
                        // A payment counts net of change. Example: 50.00 tendered with 12.30 to
                        // give back counts 37.70, so it matches a 37.70 sale.
                        montant_regl += r.montant - r.a_rendre;
                        regl = regl + "\n reglement " + r.libelle + " mt=" + r.montant.ToString() + " a rendre " + r.a_rendre.ToString();
                    }
                    if (montant_regl != montant_vente)
                    {
                        mess_erreur = "Montant des ventes différent des reglements " + lib_art + "\n" + regl;
                        if (AfficheMessageBox) { MessageBox.Show("Montant des ventes différent des reglements " + lib_art + "\n" + regl); }

                        // Besides mess_erreur, the mismatch is logged through RecupErreur with the
                        // current date and time and the full line and payment detail.
                        RecupErreur.ClassErreur.Erreur("Montant des ventes différent des reglements " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + lib_art + ";" + regl, nomSocetMaj);
                        
                        return false;
                    }
                }
               

                
                dessin = "charger tables";
                // ChargerTables runs before this method opens its own connection and transaction.
                ChargerTables(false ,bd,nomSocetMaj );

                //date des stats
                DateTime date_stat = DateTime.Today;
                // @v_caisse may survive from an earlier call on the same command, so it is updated
                // in place rather than added again.
                if (bd.Cmd.Parameters.Contains("@v_caisse"))
                    bd.Cmd.Parameters["@v_caisse"].Value = caisse;
                else
                    bd.AjouterParam("@v_caisse", caisse);
                if (gestionCaisse)
                {
                    dessin = "gestion caisse cais fin";
                    // This query runs before the transaction is opened. A DataAdapter opens a
                    // closed connection for the fill and closes it again, so the read also works
                    // when OpenAndClose is true and the connection is still closed.
                    bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@v_caisse ";

                    DataTable dt_caisse = new DataTable();
                    // Pointing the adapter at bd.Cmd lets the query see every parameter bound so
                    // far, here @v_caisse. The same pattern is used for each SELECT below that
                    // fills a DataTable.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_caisse);
                    // With till management, statistics and invoice numbering use the till's
                    // closing date instead of today. The till row must exist or Rows[0] throws.
                    date_stat = Convert.ToDateTime(dt_caisse.Rows[0]["cais_fin"]).Date;
                }

                        // When OpenAndClose is false, the caller must already have opened the
                        // connection and set bd.Trans, which the rollbacks below rely on.
                        if (OpenAndClose)
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            // Attaching the transaction to the command makes every later
                            // ExecuteNonQuery, ExecuteScalar and adapter fill on bd.Cmd part of
                            // this one transaction. The commit near the end therefore covers all
                            // of them together.
                            bd.Cmd.Transaction = bd.Trans;
                        }
                        // ChargerUtilCour receives bd after the transaction is attached, along
                        // with the user id of this sale.
                        ClassBD.ChargerUtilCour(bd, util);


                        // verif que ve soit pas cloturee
                        if (gestionCaisse)
                        {
                            // This is re-checked inside the transaction, so a till closed since
                            // the screen was opened cannot receive sales.
                            bd.Cmd.CommandText = "select case when cais_date_cloture is null then '0' else '1' end   from caisse where cais_id=@v_caisse";
                            // The CASE returns '0' or '1' as text, so the scalar is compared as a
                            // trimmed string rather than as a number.
                            if (bd.Cmd.ExecuteScalar().ToString().Trim() != "0")
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                mess_erreur = "Vous ne pouvez pas enregistrer de vente ! cette caisse a deja ete cloturée ! veuillez relancer le programme !";
                                if (AfficheMessageBox) { MessageBox.Show("Vous ne pouvez pas enregistrer de vente ! cette caisse a deja ete cloturée ! veuillez relancer le programme !"); }
                                return false;
                            }

                        }

                        // @v_poste and @agence are bound once here. They are then reused by the
                        // ticket, vente, invoice, payment, movement and compteur statements below.
                        bd.AjouterParam("@v_poste", numPoste);
                        bd.AjouterParam("@agence", numAgence );




                            // This delete is kept as text and runs only for a cancelling sale,
                            // after each element, menu and plain-article row. It removes matching
                            // vente_ardp rows using @v_art, @v_date and @v_caisse as bound for
                            // that row.
                            string sql_del_ardp = "delete from vente_ardp where va_art=@v_art and va_date=@v_date and va_caisse=@v_caisse";
                       
                            // Timestamp of the last ticket of this poste, with 1900-01-01 when
                            // there is none. It is used to detect a workstation clock set earlier
                            // than previous sales.
                            bd.Cmd.CommandText = "select  case when max(t_horodatage) is null then '01/01/1900'  else max(t_horodatage) end   as date from ticket where t_code_caisse=@v_poste ";
                          
                            // The 1900 fallback means a poste with no tickets never triggers the
                            // clock check.
                            DateTime date_dern_tic = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                            // Only sales whose origine_donnees is "IN" are checked. Every other
                            // source skips the clock check entirely.
                            if (origine_donnees == "IN")
                            {
                                if (date < date_dern_tic)
                                {
                                    bool nouveau_v = false;
                                    string erreur = "";
                                    // NumeroTicket supplies the reference ticket number for the
                                    // poste, and the window is the last nb_ticket_limite_erreur
                                    // numbers below it. Example: reference 500 with a limit of 20
                                    // looks only at tickets numbered above 480.
                                    long dernier_ticket_limcourant = BraleZo.Norme.FONCTIONS.ClassFonctions.NumeroTicket(out nouveau_v, out erreur, numPoste, bd, nomSocetMaj);
                                    // The clock is only flagged when the sale predates a ticket
                                    // among the last nb_ticket_limite_erreur tickets. Older
                                    // out-of-order tickets are tolerated. The problem is logged
                                    // once per maximum date, and the sale still goes on.
                                    bd.AjouterParam("@num", (dernier_ticket_limcourant - nb_ticket_limite_erreur));
                                    bd.Cmd.CommandText = "select  case when max(t_horodatage) is null then '01/01/1900'  else max(t_horodatage) end   as date from ticket where t_code_caisse=@v_poste and t_numero>@num";
                                    // An empty window also yields the 1900 fallback, so the sale
                                    // is then not flagged.
                                    DateTime date_dern_tic_lim = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                                    if (date < date_dern_tic_lim)
                                    {
                                        mess_erreur = "Problème dans les dates , la dernière vente enregistrée à " + date_dern_tic.ToShortDateString() + " " + date_dern_tic.ToLongTimeString() + "."
                                           + date_dern_tic.Millisecond + " a une date supérieure a celle-ci " + date.ToShortDateString() + " " + date.ToLongTimeString() + "." + date.Millisecond + " !\nVeuillez vérifier la date et heure de votre machine";
                                        if (AfficheMessageBox) { MessageBox.Show("Problème dans les dates , la dernière vente enregistrée à " + date_dern_tic.ToShortDateString() + " " + date_dern_tic.ToLongTimeString() + "."
                                            + date_dern_tic.Millisecond + " a une date supérieure a celle-ci " + date.ToShortDateString() + " " + date.ToLongTimeString() + "." + date.Millisecond + " !\nVeuillez vérifier la date et heure de votre machine"); }


                                        bd.Cmd.CommandText = "if not exists (select pd_id from probleme_date where  pd_date_max_poste=@pd_date_max_poste and pd_poste=@pd_poste)  insert into probleme_date (pd_date,pd_poste,pd_util,pd_date_max_poste)  values (@pd_date,@pd_poste,@pd_util,@pd_date_max_poste)";
                                        // The row stores the sale time, the latest stored ticket
                                        // time of the poste, the user and the poste. The guard in
                                        // the statement keys on the poste and that latest time.
                                        bd.AjouterParam("@pd_date", date);
                                        bd.AjouterParam("@pd_date_max_poste", date_dern_tic);
                                        bd.AjouterParam("@pd_util", util);
                                        bd.AjouterParam("@pd_poste", numPoste);

                                        bd.Cmd.ExecuteNonQuery();  
                                    }
                                
                                }
                            
                            }


                   
                        dessin = "mise en liste des montants par taux de tva";
                        // ht_liste groups lines by VAT code, with ctva as a string key. Each rate
                        // thus gets one MontantTtcTaux that holds its running HT and TTC.
                        Hashtable ht_liste = new Hashtable();
                        // total_ht and total_ttc are the plain sums of the caller's lines. They
                        // feed the ticket and invoice signatures, the ticket total row, the
                        // in-till receivable entry and the loyalty points.
                        decimal total_ht =0;
                        decimal total_ttc =0;
                        // nbl is later written as t_nb_lignes on the ticket row.
                        int nbl =0;
                        foreach (Class_ligne_vente lig in tab_lignes)
                        {
                            // Lines that are null or have no article are skipped here and in every
                            // later pass. nbl counts only the real lines.
                            if (lig == null || lig.art_id <= 0)
                                continue;
                            nbl++;
                            total_ht +=lig.ht;
                            total_ttc +=lig.ht+lig.tva ;
                            string index_taux = lig.ctva.ToString();
                            if (ht_liste.ContainsKey(index_taux))
                            {
                                ((ClassFonctions.MontantTtcTaux)ht_liste[index_taux]).HT +=lig.ht;
                                ((ClassFonctions.MontantTtcTaux)ht_liste[index_taux]).TTC +=lig.ht+lig.tva;

                            }
                            else
                            {
                                // The first line of a rate seeds its running totals. The rate
                                // itself is looked up in dtTVA, which must contain the code or
                                // indexing [0] throws.
                                ClassFonctions.MontantTtcTaux mtt = new ClassFonctions.MontantTtcTaux(lig.tva+lig.ht, Convert.ToDecimal(dtTVA.Select("tva_id=" + index_taux)[0]["tva_taux"]), lig.ht , lig.ctva , lig.tva+lig.ht);
                                ht_liste.Add(index_taux, mtt);
                            }
                        }

                        // A Hashtable has no order, so its values are copied into a list that can
                        // be sorted.
                        List<ClassFonctions.MontantTtcTaux> tab_montant_tva = new List<ClassFonctions.MontantTtcTaux>();
                        foreach (string taux in ht_liste.Keys)
                        {
                            tab_montant_tva.Add((ClassFonctions.MontantTtcTaux)ht_liste[taux]);
                        }
                        // Sorting by rate fixes the order of the totals used for both the ticket
                        // and invoice signatures, so the result does not depend on Hashtable
                        // enumeration order.
                        tab_montant_tva.Sort(new Comparison<ClassFonctions.MontantTtcTaux>(ClassFonctions.MontantTtcTaux.CompareTaux));



                        // @v_sous_caisse is null unless sub-tills are managed and a sub-till was
                        // given.
                        if (gestionSousCaisse && sous_caisse > 0)
                            bd.AjouterParam("@v_sous_caisse", sous_caisse);
                        else
                            bd.AjouterParam("@v_sous_caisse", System.DBNull.Value);

                        // @v_date is the sale timestamp shared by the ticket, every vente row,
                        // payments, movements and side records.
                        bd.AjouterParam("@v_date", date);
                        bd.AjouterParam("@v_util", util);
                        // The per-row vente parameters start as null. Each line branch overwrites
                        // the ones it uses before inserting, so a value from the previous row
                        // survives only where a branch does not set it.
                        bd.AjouterParam("@v_art", System.DBNull.Value);
                        bd.AjouterParam("@v_ref", System.DBNull.Value);
                        bd.AjouterParam("@v_libelle", System.DBNull.Value);
                        bd.AjouterParam("@v_famille", System.DBNull.Value);
                        bd.AjouterParam("@v_qte", System.DBNull.Value);
                        bd.AjouterParam("@v_pruht", System.DBNull.Value);
                        bd.AjouterParam("@v_ht", System.DBNull.Value);
                        bd.AjouterParam("@v_tva", System.DBNull.Value);
                        bd.AjouterParam("@v_ctva", System.DBNull.Value);
                        // @v_modp stays null when there are no payments.
                        bd.AjouterParam("@v_modp", System.DBNull.Value);

                        if (tab_regl != null && tab_regl.Count > 0)
                        {
                            // For a client on deferred invoicing, the sale rows carry no payment
                            // mode. Payment is recorded as a client cash movement instead.
                            if (num_cli > 0 && !estFacturationImmediate)                //si client et pas facturation immediate pas de règlement sauf si num_bl=0
                                bd.AjouterParam("@v_modp", System.DBNull.Value);
                            else
                                bd.AjouterParam("@v_modp", tab_regl[0].mode);
                        }

                        bd.AjouterParam("@v_client", System.DBNull.Value);
                        // A positive salesperson is written on the invoice row and on the ticket
                        // as t_code_vendeur. Otherwise both get null.
                        if (vendeur > 0)
                            bd.AjouterParam("@fv_vendeur", vendeur);
                        else
                            bd.AjouterParam("@fv_vendeur", System.DBNull.Value);
                        // @v_bl and @v_fac stay null for anonymous and company sales. The client
                        // branch fills them with the note number, or briefly the invoice id, and
                        // with the invoice number.
                        bd.AjouterParam("@v_bl", System.DBNull.Value);
                        bd.AjouterParam("@v_fac", System.DBNull.Value);
                        bd.AjouterParam("@v_remise", System.DBNull.Value);
                        bd.AjouterParam("@v_imput", System.DBNull.Value);
                        // facNum is still 0 at this point, so only a delivery note number routes
                        // the sale to the centralising client post.
                        if (num_bl > 0 || facNum > 0)
                        {
                            bd.Cmd.Parameters["@v_imput"].Value = poste_client_centralisateur;
                        }

                        // @blv_date is also read by the no-till position_stock update, which
                        // reduces every stock position dated on or after the delivery date.
                        bd.AjouterParam("@blv_date", _date_liv);
                        // With free invoice numbering or dating, the delivery date becomes the
                        // invoice date and the sale time becomes the validation date. Otherwise
                        // the two are swapped.
                        if (factureLibre || datefactureLibre)
                        {
                            bd.AjouterParam("@fv_date",_date_liv);
                            bd.AjouterParam("@fv_date_valid",date);
                        }
                        else
                        {
                            bd.AjouterParam("@fv_date", date.Date);
                            bd.AjouterParam("@fv_date_valid", _date_liv);
                        }

                        // This check sits after parameters are added but before any insert, so
                        // returning here writes nothing. The transaction stays open for the
                        // caller.
                        if (caisse <= 0 && gestionCaisse)
                        {
                            mess_erreur = "Le n° de caisse doit etre > 0 !";
                            if (AfficheMessageBox) { MessageBox.Show("Le n° de caisse doit etre > 0 !"); }
                            return false;
                        }
                        // From here any positive sous_caisse is bound, whether or not
                        // gestionSousCaisse is set.
                        if (sous_caisse > 0)
                        {
                            bd.Cmd.Parameters["@v_sous_caisse"].Value = sous_caisse;
                        }
                        // Only named clients reach the note and invoice logic. Anonymous and
                        // company-account sales go straight on to the quote update and the ticket.
                        if (num_cli > 0)
                        {
                            dessin = "vente a credit";
 
                                // Without facturer, the sale is booked on a delivery note.
                                // Creer_bl receives the shared bd by ref and returns the note
                                // number in blNum.
                                if (!facturer)
                                {
                                    dessin = "creer bl";
                                    // A false from Creer_bl makes this method return straight
                                    // away, with no rollback issued here.
                                    if (!Creer_bl(ref bd, num_cli, num_bl, numPoste,nomSocetMaj, liv_stock,stockVenteId ,util,blLibre,out blNum,ref_bon_commande,date))
                                    {
                                        return false;
                                    }
                                    // @v_bl links every vente row of this sale to the delivery
                                    // note.
                                    bd.AjouterParam("@v_bl", blNum);

                                }
                                else
                                {
                                    // Degraded mode cannot issue immediate invoices unless
                                    // immediate invoicing is configured. The sale is downgraded to
                                    // a delivery note.
                                    if (estDegrade && !estFacturationImmediate)
                                    {
                                        dessin = "facturation immediate";
                                        mess_erreur= "Pas de facturation immédiate en mode dégradé !\nVentepassée en BL.";
                                        if (AfficheMessageBox) { MessageBox.Show("Pas de facturation immédiate en mode dégradé !\nVentepassée en BL." , "MODE DEGRADE");}
                                        // A downgraded sale follows the same path as the unbilled
                                        // case: a note is created and linked through @v_bl, and no
                                        // invoice row is written.
                                        if (!Creer_bl(ref bd, num_cli, num_bl, numPoste, nomSocetMaj, liv_stock, stockVenteId, util, blLibre, out blNum, ref_bon_commande,date))
                                        {
                                            return false;
                                        }
                                        bd.AjouterParam("@v_bl", blNum);
                                    }
                                    else
                                    {
                                        // With free delivery note numbering, the note is created
                                        // first so the invoice can be linked to it afterwards (see
                                        // the bon_liv_vente update).
                                        if (blLibre && num_bl > 0)
                                        {
                                            // creation du bl d'abord
                                            if (!Creer_bl(ref bd, num_cli, num_bl, numPoste, nomSocetMaj, liv_stock, stockVenteId, util, blLibre, out blNum,ref_bon_commande,date))
                                            {
                                                return false;
                                            }
                                              bd.AjouterParam("@v_bl", blNum);

                                        }

                                        int multi_agence = 100000000;
                                        // Invoice ids are partitioned by agency, or by poste in
                                        // degraded mode, in blocks of 100,000,000. Example: agency
                                        // 2 searches 200000001..299999999 and starts at 200000001
                                        // when the block is empty.
                                        int mat = (numAgence * multi_agence) + 1;
                                        if (estDegrade)
                                        {
                                            mat = (numPoste * multi_agence) + 1;
                                        }
                                        // @mat and @mat1 bound the half-open range [mat, mat +
                                        // 100000000) that the max query searches.
                                        bd.AjouterParam("@mat", mat);
                                        bd.AjouterParam("@mat1", mat + multi_agence);
                                        if (debug) { MessageBox.Show("enregistrer fac_id : " + fac_id.ToString()); }
                                        int fv_id = fac_id;
                                        if (fv_id <= 0)
                                        {
                                            // The next id is max+1 inside the block. This relies
                                            // on running within the open transaction so that two
                                            // tills cannot read the same max before either
                                            // inserts.
                                            bd.Cmd.CommandText = "select case when max(fv_id) is null then 0 else max(fv_id) end  from facture_vente with (updlock, holdlock) where fv_id>=@mat and fv_id<@mat1";
                                            try
                                            {
                                                // Example: a highest id of 200000041 in agency 2's
                                                // block gives 200000042.
                                                int max_fv_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                                if (max_fv_id == 0)
                                                    fv_id = mat;
                                                else
                                                    fv_id = max_fv_id + 1;
                                                // fac_id is written back as soon as it is computed,
                                                // so the caller holds the id even if a later step
                                                // fails.
                                                fac_id = fv_id;
                                            }
                                            catch (Exception ex)
                                            {
                                                // This path logs the exception but leaves
                                                // mess_erreur unchanged.
                                                RecupErreur.ClassErreur.Erreur("Norme calcul numero fv_id\n" + ex.ToString(), nomSocetMaj);
                                                bd.Cmd.Transaction.Rollback();
                                                return false;
                                            }
                                        }
                                        // @cli bound here is also used by the reglement and
                                        // deposit inserts. The payment block adds it only when
                                        // this branch did not run.
                                        bd.AjouterParam("@cli", num_cli);
                                        bd.AjouterParam("@fv_type", fv_type);
                                        bd.AjouterParam("@stock", stockVenteId);
                                        // The previous invoice signature of the agency feeds the
                                        // chained signature. An empty result marks this as the
                                        // first signed invoice (fv_1ere_sign).
                                        bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@agence )";

                                        DataTable dt_sign = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dt_sign);
                                        string signature_pre = "";
                                        if (dt_sign.Rows.Count > 0)
                                        {
                                            // The previous signature is trimmed before it is
                                            // chained into the new one.
                                            signature_pre = dt_sign.Rows[0]["fv_signature"].ToString().Trim();
                                        }

                                        if (facRefBL && num_bl > 0)
                                        {
                                            bd.AjouterParam("@fv_ref_bl", num_bl);// reference bl <> du num fac
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@fv_ref_bl", System.DBNull.Value);
                                        }
                                        // The invoice stores a discount only when the escompte
                                        // option is on and the rate is positive. The no-till
                                        // accounting below tests only tauxEscompte > 0.
                                        if (escompte && tauxEscompte > decimal.Zero)
                                        {
                                            bd.AjouterParam("@fv_escompte", tauxEscompte);
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@fv_escompte", System.DBNull.Value);
                                        }
                                        if (liv_stock > 0)
                                            bd.Cmd.Parameters["@stock"].Value = liv_stock;




                                        // facNum was zeroed at the start and nothing sets it
                                        // before this point, so this block always runs when the
                                        // invoice branch is reached.
                                        if (facNum <= 0)
                                        {
                                            //calcul du num fac
                                            if (debug) { MessageBox.Show("facNum <= 0"); }
                                            // With free numbering, the invoice takes the caller's
                                            // delivery note number.
                                            if (factureLibre)
                                            {
                                                facNum= num_bl;
                                            }
                                            else
                                            {
                                                if (gestionCaisse)
                                                {
                                                    if (debug) { MessageBox.Show("enregistrer gestion caisse va calucler fac num"); }
                                                    // The two calls differ only in the date: the till's
                                                    // closing date with till management, and today
                                                    // otherwise. Both also pass the agency, poste,
                                                    // degraded flag, fiscal year end and lock date.
                                                    facNum= Calcule_fac_vente_num(date_stat.Date,numAgence,numPoste  ,estDegrade,dateFinExoCourant,dateVerrou,nomSocetMaj,bd);
                                                }
                                                else
                                                {
                                                   facNum=  Calcule_fac_vente_num(DateTime.Today, numAgence, numPoste, estDegrade, dateFinExoCourant, dateVerrou,nomSocetMaj,bd);
                                                }
                                                

                                                // A zero number means numbering failed, and the sale
                                                // is abandoned before any invoice row is written.
                                                if (facNum == 0)
                                                {
                                                    mess_erreur = "Numero facture = 0 . Enregistrement annulé!";
                                                    if (AfficheMessageBox) { MessageBox.Show("Enregistrement annulé!"); }
                                                    return false;
                                                }
                                            }

                                        }
                                        // @fv_fac_num also serves as the ec_ref of the in-till
                                        // receivable entry, the fic_fac of fac_info_cli and the
                                        // blv_fac of a linked free note.
                                        bd.AjouterParam("@fv_fac_num", facNum);
                                        if (debug) { MessageBox.Show("num fac=" + facNum); }

                                        // creation et sreg de la signature de la facture
                                        string sign_fac = ClassFonctions.SignFacture(tab_montant_tva, total_ttc, date.Date, facNum, numAgence, numPoste, raisonSociale, codePostal, numTVA, signature_pre,nomSocetMaj);
                                        if (sign_fac.Trim() == "")
                                        {
                                            mess_erreur += "\nSignature facture  non faite ! Opération annulée. ";
                                            if (AfficheMessageBox) { MessageBox.Show("Signature facture  non faite ! Opération annulée."); }
                                            // This failure rolls back and closes the connection
                                            // itself before returning.
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            return false;
                                        }
                                        bd.AjouterParam("@fv_signature", sign_fac);
                                        if (debug) { MessageBox.Show("sign fac=" + sign_fac); }

                                        // From here @v_bl temporarily holds the invoice id for the
                                        // facture_vente and commentaire_fac statements. It is
                                        // reset to the note number or null once the invoice block
                                        // ends.
                                        bd.Cmd.Parameters["@v_fac"].Value = bd.Cmd.Parameters["@fv_fac_num"].Value;

                                        bd.Cmd.Parameters["@v_bl"].Value = fv_id;

                                        // This is an insert-or-update keyed on the invoice id, so
                                        // replaying a sale with the same fac_id overwrites the
                                        // invoice instead of duplicating it.
                                        bd.Cmd.CommandText = "if not exists (select fv_id from facture_vente where fv_id=@v_bl) insert into facture_vente ( fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  fv_type,fv_poste,fv_stock,fv_vendeur,fv_ref_bl,fv_escompte,fv_num_imp, fv_signature,fv_agence,fv_1ere_sign) values (@v_bl,@fv_date,@cli,@fv_fac_num,@v_util, @v_date,@fv_type,@v_poste,@stock,@fv_vendeur,@fv_ref_bl, @fv_escompte,0, @fv_signature,@agence,@fv_1ere_sign)  else  update facture_vente  set fv_date=@fv_date,fv_cli=@cli,fv_fac_num=@fv_fac_num, fv_util=@v_util, fv_date_valid=@v_date, fv_poste=@v_poste,fv_stock=@stock,fv_vendeur=@fv_vendeur, fv_ref_bl=@fv_ref_bl,fv_escompte=@fv_escompte  ,fv_num_imp=0,fv_signature=@fv_signature,fv_agence=@agence  ,fv_1ere_sign=@fv_1ere_sign  where fv_id=@v_bl ";

                                        // This variant validates with @fv_date_valid instead of
                                        // the sale time.
                                        if (type_meuble == typeSoc)
                                        {
                                            bd.Cmd.CommandText = "if not exists (select fv_id from facture_vente where fv_id=@v_bl)  insert into facture_vente ( fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  fv_type,fv_poste,fv_stock,fv_vendeur,fv_escompte, fv_num_imp,fv_signature,fv_agence,fv_1ere_sign)  values (@v_bl,@fv_date,@cli,@fv_fac_num,@v_util, @fv_date_valid,@fv_type,@v_poste,@stock,@fv_vendeur, @fv_escompte,0,@fv_signature,@agence,@fv_1ere_sign)  else  update facture_vente  set fv_date=@fv_date,fv_cli=@cli, fv_fac_num=@fv_fac_num,fv_util=@v_util, fv_date_valid=@fv_date_valid,  fv_type=@fv_type,fv_poste=@v_poste,fv_stock=@stock,fv_vendeur=@fv_vendeur, fv_ref_bl=@fv_ref_bl,fv_escompte=@fv_escompte  ,fv_num_imp=0,fv_signature=@fv_signature,fv_agence=@agence, fv_1ere_sign=@fv_1ere_sign  where fv_id=@v_bl ";
                                        }
                                        if (signature_pre.Trim().Length == 0)
                                        {
                                            bd.AjouterParam("@fv_1ere_sign", true);
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@fv_1ere_sign", false);
                                        }
                                        // The insert-or-update runs only after @fv_1ere_sign has
                                        // been bound, because both statement variants reference
                                        // it.
                                        bd.Cmd.ExecuteNonQuery();

                                        if (debug) { MessageBox.Show("Insere fac" + bd.Cmd.CommandText); }

                                        // commentaire
                                        if (_tab_comm != null)
                                        {
                                            // Comment lines are keyed to the invoice id, which
                                            // @v_bl still holds at this point. The first kept
                                            // comment is numbered 1.
                                            bd.Cmd.CommandText = "insert into commentaire_fac  (com_fac,com_ligne,com_comm)  values (@v_bl,@com_ligne,@com_comm)";
                                            bd.AjouterParam("@com_ligne", System.DBNull.Value);
                                            bd.AjouterParam("@com_comm", System.DBNull.Value);
                                            int ligne_ = 0;
                                            foreach (string dd in _tab_comm)
                                            {
                                                // Blank comments are skipped, and numbering stays
                                                // contiguous over the kept ones.
                                                if (dd == null || dd.Trim() == "")
                                                    continue;
                                                ligne_++;
                                                bd.Cmd.Parameters["@com_ligne"].Value = ligne_;
                                                bd.Cmd.Parameters["@com_comm"].Value = dd;
                                                bd.Cmd.ExecuteNonQuery();
                                            }

                                        }
                                        if (info_fac_div != null)
                                        {
                                            // fac_info_cli is keyed by the invoice number, not by
                                            // the invoice id used for the comments.
                                            bd.Cmd.CommandText = "insert into fac_info_cli (fic_fac,fic_nom,fic_adr1,fic_adr2)  values (@fv_fac_num,@fic_nom,@fic_adr1,@fic_adr2  ) ";
                                            bd.AjouterParam("@fic_nom", info_fac_div.nom);
                                            bd.AjouterParam("@fic_adr1", info_fac_div.adr1);
                                            bd.AjouterParam("@fic_adr2", info_fac_div.adr2);
                                            bd.Cmd.ExecuteNonQuery();
                                            // The extra client info is consumed by this one
                                            // invoice and cleared, so it cannot leak into the next
                                            // sale.
                                            info_fac_div = null;
                                        }
                                            // ecriture comptable   
                                        if (!estFacturationImmediate && gestionCaisse)
                                        {
                                            // With client_gene, the client is booked on their own
                                            // general-ledger post, poste_cli. Otherwise the entry
                                            // goes to the client ledger, keyed by @cli.
                                            if (client_gene)
                                            {
                                                bd.Cmd.CommandText = "insert into ecriture_comptable ( ec_poste,ec_date_ecr,ec_journal,ec_code_ana,  ec_libelle,ec_ref,ec_montant,ec_deb_cred, ec_lettrage,ec_date_let,ec_util,ec_date_util,  ec_exo_cpt,ec_lt,ec_ag)  values (@poste_cli,@ec_date_ecr,@journal,@ec_code_ana,  @ec_libelle,@fv_fac_num,@ec_montant,@deb_cred,null,  null,@v_util,@v_date,null,null,@ec_ag) ";
                                                bd.AjouterParam("@poste_cli", poste_cli);

                                            }
                                            else
                                            {
                                                if (debug) { MessageBox.Show(" va inserer ecriture_client");}
                                                bd.Cmd.CommandText = "insert into ecriture_client ( ec_client,ec_date_ecr,ec_journal,ec_code_ana,  ec_libelle,ec_ref,ec_montant,ec_deb_cred, ec_lettrage,ec_date_let,ec_util,ec_date_util,  ec_exo_cpt,ec_lt,ec_ag)  values (@cli,@ec_date_ecr,@journal,@ec_code_ana,  @ec_libelle,@fv_fac_num,@ec_montant,@deb_cred,null,  null,@v_util,@v_date,null,null,@ec_ag) ";
                                            }
                                           
                                                bd.AjouterParam("@ec_date_ecr", date.Date);
                                                bd.AjouterParam("@journal","VE"); 
                                                // The sales journal defaults to VE and is replaced
                                                // by the agency's own code when one is configured.
                                                // The no-till block applies the same rule.
                                                if (agence_journal_vente.Trim().Length > 0)
                                                {
                                                    bd.Cmd.Parameters["@journal"].Value = agence_journal_vente.Trim();
                                                }
                                                
                                                
                                                // The entry number comes from Calculer_num_ecriture
                                                // for the agency and is drawn inside the open
                                                // transaction.
                                                bd.AjouterParam("@ec_ag", BraleZo.Norme.FONCTIONS.ClassFonctions.Calculer_num_ecriture(bd , nomSocetMaj , numAgence));

                                                // A negative total (a credit note) is written as a
                                                // credit of the absolute amount.
                                                if (total_ttc >= decimal.Zero)
                                                {
                                                    bd.AjouterParam("@deb_cred", "D");
                                                    // The amount is never negative. The sign is carried
                                                    // by D or C instead.
                                                    bd.AjouterParam("@ec_montant", total_ttc);
                                                }
                                                else
                                                {
                                                    bd.AjouterParam("@deb_cred", "C");
                                                    bd.AjouterParam("@ec_montant", -total_ttc);
                                                } 
                                                bd.AjouterParam("@ec_code_ana", System.DBNull.Value);
                                                string lib_ecr = "FAC " + _divers;
                                                // The label prefers _divers and falls back on the
                                                // client name. Example: empty _divers and client
                                                // name X give "FAC X".
                                                if (_divers.Trim().Length == 0 && cli_nom.Trim().Length >0)
                                                {
                                                    lib_ecr = "FAC " + cli_nom.Trim();
                                                }
                                                // Entry labels are cut to 30 characters.
                                                if (lib_ecr.Length > 30)
                                                { lib_ecr = lib_ecr.Substring(0, 30); }
                                                        bd.AjouterParam("@ec_libelle", lib_ecr);
                                                        // This entry is written once for the whole invoice,
                                                        // not once per line.
                                                        bd.Cmd.ExecuteNonQuery();

                                                        if (debug) { MessageBox.Show("insere ecr client " + bd.Cmd.Parameters["@fv_fac_num"].Value.ToString()); }
                                           
                                                    
                                        }
                                        // numero du bl si lié
                                        bd.Cmd.Parameters["@v_bl"].Value = System.DBNull.Value;
                                        // Resetting @v_bl to null means an invoiced sale's vente
                                        // rows carry no note number, unless a free note is linked
                                        // just below.
                                        if (blLibre && num_bl > 0)
                                        {
                                            bd.Cmd.Parameters["@v_bl"].Value = num_bl;
                                            // maj num facture
                                            bd.Cmd.CommandText = "update bon_liv_vente set blv_fac=@fv_fac_num where blv_id=@v_bl";
                                            // The free note receives the invoice number, which
                                            // ties the two documents together.
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        //fin du else du facturer implique num_cli>0

                                    } 
                                }
                        }
                      // fin du if num_cli>0




                        if (_devis_id > 0)
                        {
                            dessin = "maj devis";
                            // The quote is linked to whatever @v_bl and @v_fac hold now: a note
                            // number, an invoice number, or null for anonymous sales.
                            bd.AjouterParam("@dev_id", _devis_id);
                            bd.Cmd.CommandText = "update devis set dev_bl=@v_bl,dev_fac=@v_fac where dev_id=@dev_id";
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // calcul num ticket
                        dessin = "ticket calcul num";
                        bool nouveau =false;
                        string erre="";
                        // nouveau becomes t_1ere_sign on the ticket row, and erre is handed
                        // straight to SignTicket.
                        ticketNum = BraleZo.Norme.FONCTIONS.ClassFonctions.NumeroTicket(out nouveau , out erre , numPoste , bd,nomSocetMaj);
                        // A negative ticket number means numbering failed. Nothing about the
                        // ticket has been written yet.
                        if (ticketNum <0)
                        {
                            mess_erreur="Erreur dans le calcul du numéro de ticket. \nVeuillez essayer a nouveau, si le problème persiste veuillez prévenir BRALEZO";
                            if (AfficheMessageBox) { MessageBox.Show("Erreur dans le calcul du numéro de ticket. \nVeuillez essayer a nouveau, si le problème persiste veuillez prévenir BRALEZO"); }
                            return false;
                        }

                     
                        string _t_type_operation = "";
                        // Degraded-mode tickets carry type "D". The same code is reused as
                        // regl_type on the payment rows.
                        if (estDegrade)
                            _t_type_operation = "D";
                        string _t_type_doc = "";

                        // creation et sreg de la signature du ticket
                        string sign_ticket = ClassFonctions.SignTicket(tab_montant_tva, total_ttc, date, ticketNum, _t_type_operation, erre, numPoste,nomSocetMaj);
                        if (sign_ticket.Trim() == "")
                        {
                            mess_erreur+="\nSignature Ticket non faite ! Opération annulée. ";
                            if (AfficheMessageBox) { MessageBox.Show("Signature ticket non faite ! Opération annulée."); }
                            return false;
                        }
                        bd.AjouterParam("@ticket", ticketNum);
                        // Every ticket counts one client.
                        bd.AjouterParam("@t_nb_client", 1);
                        bd.AjouterParam("@t_type_operation", _t_type_operation);
                        bd.AjouterParam("@t_type_doc", _t_type_doc);
                        // t_nb_lignes counts only lines that have an article.
                        bd.AjouterParam("@t_nb_lignes",nbl );
                        bd.AjouterParam("@t_signature", sign_ticket);
                        bd.AjouterParam("@t_1ere_sign", nouveau);
                        // The sous-caisse is stored as 0 on the ticket row and set back to null
                        // for the rows that follow.
                        if (bd.Cmd.Parameters["@v_sous_caisse"].Value == System.DBNull.Value)
                            bd.Cmd.Parameters["@v_sous_caisse"].Value = 0;
	// A SIRET shorter than 5 characters blocks the sale. This message is shown even when
	// AfficheMessageBox is false.
	if(siret.Trim().Length < 5)
	{
		MessageBox.Show("Le numéro de SIRET n'est pas correct ...Opération impossible a valider sans le N° de SIRET !!");
		return false;
	}
	// The siret setting is copied onto each ticket row.
	bd.AjouterParam("@t_siret", siret);
                        // insertion ticket
                        dessin = "insertion ticket";
                        // t_nb_imp starts at 0. The ticket row is written before the rows below
                        // that refer to it through @ticket.
                        bd.Cmd.CommandText ="insert into ticket  (t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse,t_agence,t_nb_client,t_horodatage,t_type_operation,t_type_doc,t_nb_lignes,t_signature,t_1ere_sign,t_caisse,t_sous_caisse,t_siret)  values (@ticket,0,@fv_vendeur,@v_util,@v_poste,@agence,@t_nb_client,@v_date,@t_type_operation,@t_type_doc,@t_nb_lignes,@t_signature,@t_1ere_sign,@v_caisse,@v_sous_caisse,@t_siret )";
                        bd.Cmd.ExecuteNonQuery();

                        //AVOIR  un ticket est dans le ticket annule
                        if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                        {
                            bd.Cmd.CommandText = "insert into commentaire_ticket  (ct_numero,ct_numero_annul,ct_commentaire)  values (@ticket,@tannul,@comannul) ";
                            if (ticketNumAnulle <= 0)
                                bd.AjouterParam("@tannul", System.DBNull.Value);
                            else
                                bd.AjouterParam("@tannul", ticketNumAnulle);
                            bd.AjouterParam("@comannul", comTicketAnnule);
                           
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // insertion des totaux du ticket
                        if (bd.Cmd.Parameters["@v_sous_caisse"].Value.ToString() == "0")
                            bd.Cmd.Parameters["@v_sous_caisse"].Value = System.DBNull.Value;
                        // The per-rate total rows are numbered from 1 in sorted rate order, the
                        // same order used for the signatures.
                        bd.AjouterParam("@te_num_ligne", System.DBNull.Value);
                        bd.AjouterParam("@te_total_ht", System.DBNull.Value);
                        bd.AjouterParam("@te_code_tva", System.DBNull.Value);
                        bd.AjouterParam("@te_taux_tva", System.DBNull.Value);
                        bd.AjouterParam("@te_montant_tva", System.DBNull.Value);
                        bd.AjouterParam("@te_total_ttc", System.DBNull.Value);
                        int nligne = 0;
                        foreach (ClassFonctions.MontantTtcTaux mtt in tab_montant_tva)
                        {
                            nligne++;
                            bd.Cmd.Parameters["@te_num_ligne"].Value = nligne;
                            bd.Cmd.Parameters["@te_total_ht"].Value = mtt.HT;
                            bd.Cmd.Parameters["@te_code_tva"].Value = mtt.CodeTaux;
                            bd.Cmd.Parameters["@te_taux_tva"].Value = mtt.Taux;
                            // The VAT amount is derived as TTC − HT per rate. Example: TTC 12.00,
                            // HT 10.00 gives 2.00.
                            bd.Cmd.Parameters["@te_montant_tva"].Value = mtt.TTC-mtt.HT ;
                            bd.Cmd.Parameters["@te_total_ttc"].Value = mtt.TTC;
                            dessin = "insertion total encaissement";
                            bd.Cmd.CommandText = " insert into total_encaissement  (te_numero,te_num_ligne,te_total_ht,te_code_tva,te_taux_tva,te_montant_tva,te_total_ttc)   values (@ticket,@te_num_ligne,@te_total_ht,@te_code_tva,@te_taux_tva,@te_montant_tva,@te_total_ttc) ";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // insertion des montants compris remise dans le ticket
                        bd.Cmd.CommandText = " insert into montant_total_encaissement  (mte_numero,mte_total_ht,mte_total_ttc)  values  (@ticket,@mte_total_ht,@mte_total_ttc)";
                        // These totals are the caller's sums, not the row-level total_fac.
                        bd.AjouterParam("@mte_total_ht", total_ht);
                        bd.AjouterParam("@mte_total_ttc", total_ttc);
                        dessin = "montant total encaissement";
                        bd.Cmd.ExecuteNonQuery();



                        // compta matiere
                        dessin = "ardp";
                        // These statement texts are swapped into bd.Cmd as needed. After each side
                        // insert, the loops set CommandText back to sql_vente so that the next
                        // element row is again an insert into vente.
                        string sql_ardp = "insert into vente_ardp (va_art,va_date,va_caisse,va_qte,va_poste,va_num)  values (@v_art,@v_date,@v_caisse,@v_qte,@v_poste,@va_num)";
                        // The consumption record stores @v_qte as litrage and @v_art as the
                        // article, both as bound for the row just inserted.
                        string sql_info_conso = "insert into info_conso(ic_num_veh,ic_date,ic_km,ic_litrage,ic_art)  values (@ic_num_veh,@v_date,@ic_km,@v_qte,@v_art) ";
                        bd.AjouterParam("@ic_num_veh", veh_id);
                        bd.AjouterParam("@ic_km", km);

                        // The limit-date row uses @v_id_seq, @v_art and @v_qte as last bound by
                        // the line loop. For a plain article they describe the row just inserted.
                        string sql_date_lim = " insert into vente_date_limite (vdl_id_seq,vdl_art,vdl_qte,vdl_date)  values (@v_id_seq,@v_art,@v_qte,@vdl_date)";



                        // Every vente row shares this insert. v_ticket comes from @ticket and
                        // v_agence from @agence.
                        string sql_vente = "insert into vente (v_caisse,v_sous_caisse,v_date, v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva,  v_ctva,v_modp,v_bl,v_fac,v_util,v_remise,v_poste,v_imput,v_divers ,v_id_seq,v_signature,v_origine_donnees,v_ticket,v_agence) Values(@v_caisse, @v_sous_caisse,@v_date,@v_art,@v_ref, @v_libelle,@v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_ctva , @v_modp,@v_bl,@v_fac,@v_util,@v_remise,@v_poste,@v_imput,@v_divers ,@v_id_seq,@v_signature,@v_origine_donnees,@ticket,@agence)";
                        bd.Cmd.CommandText = sql_vente;
                        // The sale-level label is cut to 30 characters before binding.
                        if (_divers.Length > 30)
                            _divers = _divers.Substring(0, 30);
                        bd.AjouterParam("@v_divers", _divers);
                        // @va_num and the @vsf_* values start null. They are filled per line only
                        // in the order-number and multi-stock branches.
                        bd.AjouterParam("@va_num", System.DBNull.Value);
                        bd.AjouterParam("@vsf_stock", System.DBNull.Value);
                        bd.AjouterParam("@vsf_code_liv", System.DBNull.Value);
                        bd.AjouterParam("@vsf_livre", System.DBNull.Value);
                        bd.AjouterParam("@vsf_traite", System.DBNull.Value);
                        bd.AjouterParam("@vsf_fac", System.DBNull.Value);
                        // @sm_agence limits the manual stock update to stocks of this agency or
                        // stocks without an agency.
                        bd.AjouterParam("@sm_agence", numAgence);
                        bd.AjouterParam("@v_id_seq", System.DBNull.Value);
                        bd.AjouterParam("@v_signature", System.DBNull.Value);
                        bd.AjouterParam("@v_origine_donnees", origine_donnees);


                        string erreur_aff_vente = "";
                        // Starting point of the sale-row sequence for this poste. Each inserted
                        // sale row takes the next value.
                        long dernierIdSeq = BraleZo.Norme.FONCTIONS.ClassFonctions.DernierIdSeqVente(out erreur_aff_vente,numPoste , bd,nomSocetMaj);

                        decimal montant_tot_enr = 0;
                        foreach (Class_ligne_vente lig in tab_lignes)
                        {
                            
                            if (lig == null || lig.art_id <= 0)
                                continue;
                            // dessin records the article, label, line, quantity, amounts and type,
                            // so a failure in any statement for this line is logged with them.
                            dessin = "ligne vente id art=" + lig.art_id + " lib=" + lig.lib + " ligne " + lig.ligne + " qte" + lig.qte + " mt ht=" +  lig.ht + " tva=" + lig.tva  +" type = " + lig.art_type;
                            if (debug) { MessageBox.Show("debut boucle article : " + dessin); }
                            string original = bd.Cmd.CommandText;
                            bd.Cmd.CommandText = original;
                            //on enregistre le num ardp uniquement pour les articles simple
                            if (lig.art_type.Trim() != "A" && lig._num_ardp >= 0 && lig._num_ardp < 80)
                            {
                                if (debug) { MessageBox.Show("le truc avec num ardp..." +lig._num_ardp); }
                            }
                            else
                            {

                                // Salesperson sales are counted only for challenge articles, or
                                // for every article when _tout_art is set. A zero salesperson is
                                // reported but does not stop the sale.
                                if (_vente_vendeur && _compte_soc<=0)
                                {
                                    if (vendeur == 0)
                                    {
                                        mess_erreur = "Probleme vendeur = 0.  Veuillez prévenir votre fournisseur";
                                        if (AfficheMessageBox) { MessageBox.Show("Probleme vendeur = 0.  Veuillez prévenir votre fournisseur"); }
                                    }

                                    // && binds tighter than ||, so _tout_art alone is enough.
                                    // Otherwise the article must appear in dt_art_challenge.
                                    if (_tout_art || dt_art_challenge.Rows.Count > 0 && dt_art_challenge.Select("art_art=" + lig.art_id).Length != 0)
                                    {
                                        bd.AjouterParam("@vv_art", lig.art_id);
                                        bd.AjouterParam("@vv_vendeur", vendeur);
                                        bd.AjouterParam("@vv_qte", lig.qte);
                                        // vv_transf is written as null.
                                        bd.Cmd.CommandText = " insert into vente_vendeur (vv_art,vv_vendeur,vv_date,vv_transf,vv_qte,vv_caisse)  values (@vv_art,@vv_vendeur,@v_date,null,@vv_qte,@v_caisse)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }

                                // CommandText is reset to sql_vente because the salesperson insert
                                // replaced it.
                                bd.Cmd.CommandText = sql_vente;
                                // A line's own divers, cut to 30 characters, replaces the
                                // sale-level label on its rows. The shortened text is written back
                                // into the line object.
                                if (lig.divers.Trim() != "")
                                {
                                    if (lig.divers.Length > 30)
                                        lig.divers = lig.divers.Substring(0, 30);
                                    bd.Cmd.Parameters["@v_divers"].Value = lig.divers;
                                }
                                else
                                {
                                    if (_divers.Length > 30)
                                        _divers = _divers.Substring(0, 30);
                                    bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                }
                                if (debug) { MessageBox.Show("avant type"); }
                                // Types "M" and "P" are lots. Each is written as a zero-valued
                                // header row followed by one row per element from dtElem_Lot, and
                                // the element rows carry the money.
                                if (lig.art_type == "M" || lig.art_type == "P")
                                {
                                    if (debug) { MessageBox.Show("art type = M ou P"); }

                                    // Lots and menus need till management, and they are rejected
                                    // before any of their rows are written.
                                    if (!gestionCaisse)
                                     {
                                        mess_erreur = "traitement des lots impossible pour le moment sans option caisse !";
                                        if (AfficheMessageBox) { MessageBox.Show("traitement des lots impossible pour le moment sans option caisse !"); }
                                        return false;
                                    }

                                    bd.Cmd.Parameters["@v_art"].Value = lig.art_id;

                                    if (lig.ref_id <= 0)
                                        bd.Cmd.Parameters["@v_ref"].Value = System.DBNull.Value;
                                    else
                                        bd.Cmd.Parameters["@v_ref"].Value = lig.ref_id;

                                    // Math.Min keeps Substring in range when the label is shorter
                                    // than 30 characters.
                                    bd.Cmd.Parameters["@v_libelle"].Value = lig.lib.Substring(0, Math.Min(lig.lib.Length, 30));
                                    bd.Cmd.Parameters["@v_famille"].Value = lig.famille ;
                                    bd.Cmd.Parameters["@v_qte"].Value = lig.qte ;
                                    
                                    // The lot header row is written at zero value. Its amount is
                                    // carried by the element rows below.
                                    bd.Cmd.Parameters["@v_pruht"].Value = 0 ;
                                    bd.Cmd.Parameters["@v_ht"].Value = 0;
                                    bd.Cmd.Parameters["@v_tva"].Value = 0 ;
                                    bd.Cmd.Parameters["@v_ctva"].Value = lig.ctva;
                                    // The payment-mode rule is applied again for each line.
                                    if (tab_regl != null && tab_regl.Count > 0)
                                    {
                                        if (num_cli > 0 && !estFacturationImmediate)                //si client et pas facturation immediate pas de règlement sauf si num_bl=0
                                            bd.AjouterParam("@v_modp", System.DBNull.Value);
                                        else
                                            bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                    }
                                    // The lot header carries no discount.
                                    bd.Cmd.Parameters["@v_remise"].Value = 0;

                                    if (lig.imput > 0)
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = lig.imput;
                                        // Imputations in 60000000..69999999 store VAT only when
                                        // the family's charge post lies in 45500000..45599999.
                                        // Otherwise the VAT is recorded as 0.
                                        if (lig.imput >= 60000000 && lig.imput < 70000000)
                                        {
                                            bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            int poste_fam = Convert.ToInt32(dtFamilles.Select("fam_id=" + lig.famille)[0]["fam_poste_charge"]);
                                            if (poste_fam >= 45500000 && poste_fam < 45600000)             // det de la tva deductible
                                            {
                                                bd.Cmd.Parameters["@v_tva"].Value = lig.tva ;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = System.DBNull.Value;
                                    }

                                   
                                    // enregistrement ardp
                                    // signature vente
                                    dernierIdSeq++;
                                    // SignVente chains each signature from the previous one.
                                    // Because the previous signature is passed in and replaced on
                                    // every row, the rows must be inserted in exactly this order,
                                    // with dernierIdSeq increasing by one per row.
                                    erreur_aff_vente = ClassFonctions.SignVente(0, date, ticketNum, dernierIdSeq, erreur_aff_vente , numPoste,nomSocetMaj);
                                    // SignVente reports failure by returning blank text, which
                                    // aborts the sale.
                                    if (erreur_aff_vente.Trim() == "")
                                    {
                                        mess_erreur += "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox) { MessageBox.Show("Signature vente non faite ! Opération annulée."); }
                                        return false;
                                    }
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernierIdSeq;
                                    bd.Cmd.Parameters["@v_signature"].Value = erreur_aff_vente;
                                    if (debug) { MessageBox.Show("1 v_id_seq=" + dernierIdSeq + " signature=" + erreur_aff_vente); }
                                    // The header row is inserted before its elements, so its
                                    // sequence number is lower than theirs.
                                    bd.Cmd.ExecuteNonQuery();

                                    // Type "P" splits the lot's HT and TVA in proportion to each
                                    // element's list value. Type "M", the else branch, recomputes
                                    // each element at its own VAT rate.
                                    if (lig.art_type == "P")
                                    {
                                        //on compte les lignes de vente
                                        montant_tot_enr += lig.ht + lig.tva;
                                        // num_elem_lot counts the elements so the last one can be
                                        // recognised. reste_ht and reste_tva count down what is
                                        // left to allocate.
                                        int num_elem_lot = 0;
                                        decimal reste_ht = lig.ht;
                                        decimal reste_tva = lig.tva;
                                        decimal total_cal_lot = lig.ht + lig.tva;
                                        decimal diff_cal_lot = 0;
                                        DataRow[] tab_lot = dtElem_Lot.Select("el_lot=" + lig.art_id);
                                        foreach (DataRow er in tab_lot)
                                        {
                                            // diff_cal_lot is the lot's list value: the quantity
                                            // times the sum of element TTC prices. Example:
                                            // quantity 2 with elements at 6.00 and 4.00 gives
                                            // 20.00.
                                            diff_cal_lot += lig.qte * Convert.ToDecimal(er["el_prix_ttc"]);
                                        }

                                        decimal coef_remise = 1;
                                        // A zero element price total keeps coef 1 and avoids
                                        // dividing by zero.
                                        if (diff_cal_lot != 0)
                                            coef_remise = total_cal_lot / diff_cal_lot;
                                       



                                        //on recupere les elements
                                        tab_lot = dtElem_Lot.Select("el_lot=" + lig.art_id);
                                        foreach (DataRow detail_l in tab_lot)
                                        {
                                            original = bd.Cmd.CommandText;
                                            // Each element's article row is read through the
                                            // shared command. CommandText is saved before the
                                            // query and restored after it.
                                            bd.AjouterParam("@art_sel", detail_l["el_art"]);
                                            bd.Cmd.CommandText = "select * from article where art_id=@art_sel";

                                            DataTable dt_e = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_e);
                                            bd.Cmd.CommandText = original;
                                            // Rows[0] requires the element article to exist in the
                                            // article table.
                                            DataRow ddr = dt_e.Rows[0];

                                            bd.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(detail_l["el_art"]);
                                            string lib = ddr["art_libelle"].ToString();
                                            if (ddr["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(ddr["art_capacite"]) != decimal.Zero)
                                            {
                                                lib += " " + ddr["art_capacite"].ToString().Trim() + " " + ddr["art_unite"].ToString();
                                                if (ddr["art_conditionnement"].ToString().Trim().Length > 0)
                                                {
                                                    lib += " " + dtConditionnement.Select("cond_id=" + ddr["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                                }

                                            }
                                            if (ddr["art_conditionnement"].ToString().Trim() != "")
                                            {
                                                lib += " " + dtConditionnement.Select("cond_id=" + ddr["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                            }
                                            // longLib allows 60-character element labels in type
                                            // "P" lots. The other rows are cut to 30.
                                            if (longLib)
                                                bd.Cmd.Parameters["@v_libelle"].Value = lib.Substring(0, Math.Min(60, lib.Length));
                                            else
                                                bd.Cmd.Parameters["@v_libelle"].Value = lib.Substring(0, Math.Min(30, lib.Length));
                                            // The element's own family from dtElem_Lot is used,
                                            // not the lot's family.
                                            bd.Cmd.Parameters["@v_famille"].Value = Convert.ToInt32(detail_l["el_famille"]);
                                            
                                            
                                            // The element quantity is the lot quantity times the
                                            // element quantity per lot. Example: 3 lots of 2 units
                                            // give 6.
                                            bd.Cmd.Parameters["@v_qte"].Value =  lig.qte * Convert.ToDecimal(detail_l["el_qte"]);
                                            // v_pruht holds the total cost of the row: the
                                            // article's unit cost times that quantity.
                                            bd.Cmd.Parameters["@v_pruht"].Value = Convert.ToDecimal(ddr["art_pruht"]) * lig.qte * Convert.ToDecimal(detail_l["el_qte"]);
                                            
                                            
                                            // For type P each element row carries its share of the
                                            // lot HT and TVA, and the last element takes the rest.
                                            decimal part = diff_cal_lot != 0 ? lig.qte * Convert.ToDecimal(detail_l["el_prix_ttc"]) / diff_cal_lot : 1m / tab_lot.Length;
                                            num_elem_lot++;
                                            // Example: lot HT 7.50 and TVA 1.50 with shares 0.6
                                            // and 0.4. The first element gets 4.50 and 0.90, and
                                            // the last takes the remainders, 3.00 and 0.60.
                                            decimal ht = num_elem_lot == tab_lot.Length ? reste_ht : Math.Round(lig.ht * part, 2, MidpointRounding.AwayFromZero);
                                            decimal tva = num_elem_lot == tab_lot.Length ? reste_tva : Math.Round(lig.tva * part, 2, MidpointRounding.AwayFromZero);
                                            reste_ht -= ht;
                                            reste_tva -= tva;
                                            bd.Cmd.Parameters["@v_ht"].Value = ht;
                                            bd.Cmd.Parameters["@v_tva"].Value = tva;
                                            total_fac += ht + tva;


                                            // The discount is the element's list value (qty ×
                                            // element qty × sale price) minus what was charged.
                                            bd.Cmd.Parameters["@v_remise"].Value = lig.qte * Convert.ToDecimal(detail_l["el_qte"]) * Convert.ToDecimal(ddr["art_puvttc"]) - ht - tva;
                                            // Each element row takes the VAT code of its own
                                            // article.
                                            bd.Cmd.Parameters["@v_ctva"].Value = Convert.ToInt32(ddr["art_tva"]);

                                            // Elements carry the lot line's imputation unchanged,
                                            // without the charge-range VAT rule applied to headers
                                            // and plain lines.
                                            bd.Cmd.Parameters["@v_imput"].Value = lig.imput;

                                            bd.Cmd.Parameters["@v_ref"].Value = System.DBNull.Value;

                                            // Company-account rows are booked to the family's
                                            // charge post, with the family replaced by the account
                                            // number and no discount.
                                            if (_compte_soc > 0)
                                            {
                                                if (debug) {MessageBox.Show(" _compte soc >0");}
                                                // The family's charge post is looked up with the
                                                // element family bound above, before that family is
                                                // overwritten by the account number.
                                                bd.Cmd.Parameters["@v_imput"].Value = dtFamilles.Select("fam_id=" + bd.Cmd.Parameters["@v_famille"].Value.ToString())[0]["fam_poste_charge"];
                                                bd.Cmd.Parameters["@v_famille"].Value = _compte_soc;
                                                bd.Cmd.Parameters["@v_remise"].Value = 0;
                                            }
                                            	

                                            // enregistrement ardp
                                            // signature vente
                                            dernierIdSeq++;
                                            // Element rows sign their own HT+TVA, whereas the
                                            // header row signed 0.
                                            erreur_aff_vente = ClassFonctions.SignVente(ht + tva, date, ticketNum, dernierIdSeq, erreur_aff_vente,numPoste ,nomSocetMaj);
                                            if (erreur_aff_vente.Trim() == "")
                                            {
                                                mess_erreur += "\nSignature Vente non faite ! Opération annulée. ";
                                                if (AfficheMessageBox) { MessageBox.Show("Signature vente non faite ! Opération annulée."); }
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@v_id_seq"].Value = dernierIdSeq;
                                            bd.Cmd.Parameters["@v_signature"].Value = erreur_aff_vente;
                                            if (debug) { MessageBox.Show("2 v_id_seq=" + dernierIdSeq + " signature=" + erreur_aff_vente); } 
                                            bd.Cmd.ExecuteNonQuery();

                                            // annulation
                                            if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                            {
                                                // Deletes the order-number record for this article,
                                                // date and till. Its parameters come from the row
                                                // just inserted.
                                                bd.Cmd.CommandText = sql_del_ardp;
                                                bd.Cmd.ExecuteNonQuery();
                                                
                                            }
                                            // vehicule
                                            if (veh_id > 0)
                                            {
                                                // For a vehicle sale, each element row also writes a
                                                // consumption record that uses the element quantity
                                                // as litrage.
                                                bd.Cmd.CommandText = sql_info_conso;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = sql_vente;
                                            }




                                      
                                            // ardp commande materiel magasin
                                            if (lig._num_ardp > 0)
                                            {
                                                // When the line carries an order number above 0,
                                                // each element row also writes a vente_ardp record
                                                // with that number.
                                                bd.Cmd.Parameters["@va_num"].Value = lig._num_ardp;
                                                bd.Cmd.CommandText = sql_ardp;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = sql_vente;
                                            }

                                        }


                                    }
                                    else               // cas d'un menu lot
                                    {

                                        // Type "M" spreads lig.ht + lig.tva over the elements and
                                        // recomputes each element's HT at its own VAT rate.
                                        montant_tot_enr += lig.ht + lig.tva;
                                        decimal total_cal_lot = lig.ht + lig.tva;
                                        decimal diff_cal_lot = 0;
                                        DataRow[] tab_lot = dtElem_Lot.Select("el_lot=" + lig.art_id);
                                        foreach (DataRow er in tab_lot)
                                        {
                                            diff_cal_lot += lig.qte * Convert.ToDecimal(er["el_prix_ttc"]);
                                        }

                                        decimal coef_remise = 1;
                                        if (diff_cal_lot != 0)
                                            coef_remise = total_cal_lot / diff_cal_lot;
                                       

                                        // montant_det_lot counts down from the lot total. After
                                        // the last element it holds the rounding remainder.
                                        decimal montant_det_lot = lig.ht + lig.tva;
                                        int num_ligne_lot = 0;

                                        //on recupere les elements
                                        tab_lot = dtElem_Lot.Select("el_lot=" + lig.art_id);
                                        foreach (DataRow detail_l in tab_lot)
                                        {
                                            original = bd.Cmd.CommandText;
                                            bd.AjouterParam("@art_sel", detail_l["el_art"]);
                                            bd.Cmd.CommandText = "select * from article where art_id=@art_sel";

                                            DataTable dt_e = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_e);
                                            bd.Cmd.CommandText = original;
                                            DataRow ddr = dt_e.Rows[0];

                                            bd.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(detail_l["el_art"]);
                                            // The element label is the article label, plus
                                            // capacity and unit when a non-zero capacity is set,
                                            // plus the packaging label from dtConditionnement when
                                            // one is set. The result is cut to 30 characters.
                                            string lib = ddr["art_libelle"].ToString();
                                            if (ddr["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(ddr["art_capacite"]) != decimal.Zero)
                                            {
                                                lib += " " + ddr["art_capacite"].ToString().Trim() + " " + ddr["art_unite"].ToString();

                                            }
                                            if (ddr["art_conditionnement"].ToString().Trim() != "")
                                            {
                                                lib += " " + dtConditionnement.Select("cond_id=" + ddr["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                            }
                                            bd.Cmd.Parameters["@v_libelle"].Value = lib.Substring(0, Math.Min(30, lib.Length));
                                            bd.Cmd.Parameters["@v_famille"].Value = Convert.ToInt32(detail_l["el_famille"]);
                                            
                                            
                                            bd.Cmd.Parameters["@v_qte"].Value = lig.qte * Convert.ToDecimal(detail_l["el_qte"]);
                                            bd.Cmd.Parameters["@v_pruht"].Value =Convert.ToDecimal( ddr["art_pruht"])*lig.qte * Convert.ToDecimal(detail_l["el_qte"]);
                                            
                                            // Rates labelled "NP" count as 0% here, so the
                                            // element's HT equals its scaled TTC and its TVA is
                                            // zero.
                                            decimal tva_taux = ((dtTVA.Select("tva_id=" + ddr["art_tva"].ToString())[0]["tva_libelle"].ToString ()).ToUpper ().Contains("NP")) ? 0 :Convert.ToDecimal (dtTVA.Select("tva_id=" + ddr["art_tva"].ToString())[0]["tva_taux"]);
                                            // The lot price is spread over its elements. Each
                                            // element's TTC is scaled by coef_remise, and HT is
                                            // taken back out at the element's rate and rounded to
                                            // cents. Example: lot sold 9.00, elements priced 6.00
                                            // and 4.00 gives coef 0.9, so the first element is
                                            // 5.40 TTC and at 20% its HT is 4.50.
                                            decimal ht = lig.qte * Math.Round(coef_remise * Convert.ToDecimal(detail_l["el_prix_ttc"]) / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                                            // TVA is the rounded scaled TTC for the whole quantity
                                            // minus HT. Continuing the example: 5.40 − 4.50 =
                                            // 0.90.
                                            decimal tva = Math.Round(coef_remise * lig.qte * Convert.ToDecimal(detail_l["el_prix_ttc"]), 2, MidpointRounding.AwayFromZero) - ht ;

                                            num_ligne_lot++;
                                            montant_det_lot -= (ht + tva);
                                            // Rounding can leave a few cents unallocated. The
                                            // remainder goes onto the HT of the last element, so
                                            // the element rows still add up to lig.ht + lig.tva.
                                            // Example: if 9.00 split into 4.50 and 4.49, the last
                                            // element gets 0.01 more.
                                            if (num_ligne_lot == dtElem_Lot.Select("el_lot=" + lig.art_id).Length && montant_det_lot != 0)
                                            {
                                                ht += montant_det_lot;
                                            }

                                            bd.Cmd.Parameters["@v_ht"].Value = ht;
                                            bd.Cmd.Parameters["@v_tva"].Value = tva;
                                            total_fac += ht + tva;
                                            

                                            // The discount is the element's list value at the
                                            // article's sale price minus what it is charged.
                                            bd.Cmd.Parameters["@v_remise"].Value = lig.qte *  Convert.ToDecimal(detail_l["el_qte"]) * Convert.ToDecimal(ddr["art_puvttc"]) - ht - tva;
                                            bd.Cmd.Parameters["@v_ctva"].Value = Convert.ToInt32(ddr["art_tva"]);
                                            if (tab_regl != null && tab_regl.Count > 0)
                                            {
                                                if (num_cli > 0 && !estFacturationImmediate)                //si client et pas facturation immediate pas de règlement sauf si num_bl=0
                                                    bd.AjouterParam("@v_modp", System.DBNull.Value);
                                                else
                                                    bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                            }
                                            
                                            // Type "M" elements carry the lot line's imputation
                                            // unchanged.
                                            bd.Cmd.Parameters["@v_imput"].Value = lig.imput ;

                                            

                                            bd.Cmd.Parameters["@v_ref"].Value = System.DBNull.Value;
                                            if (_compte_soc > 0)
                                            {
                                                bd.Cmd.Parameters["@v_imput"].Value = dtFamilles.Select("fam_id=" + bd.Cmd.Parameters["@v_famille"].Value.ToString())[0]["fam_poste_charge"];
                                                bd.Cmd.Parameters["@v_famille"].Value = _compte_soc;
                                                bd.Cmd.Parameters["@v_remise"].Value = 0;
                                            }
                                            	
                                            // enregistrement ardp
                                            // signature vente
                                            dernierIdSeq++;
                                            // The signature covers the element amount after any
                                            // remainder adjustment.
                                            erreur_aff_vente = ClassFonctions.SignVente(ht + tva, date, ticketNum, dernierIdSeq, erreur_aff_vente ,numPoste,nomSocetMaj);
                                            if (erreur_aff_vente.Trim() == "")
                                            {
                                                mess_erreur += "\nSignature Vente non faite ! Opération annulée. ";
                                                if (AfficheMessageBox) { MessageBox.Show("Signature vente non faite ! Opération annulée."); }
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@v_id_seq"].Value = dernierIdSeq;
                                            bd.Cmd.Parameters["@v_signature"].Value = erreur_aff_vente;
                                            if (debug) { MessageBox.Show("3 v_id_seq=" + dernierIdSeq + " signature=" + erreur_aff_vente); } 
                                            bd.Cmd.ExecuteNonQuery();

                                            // annulation
                                            if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                            {
                                                bd.Cmd.CommandText = sql_del_ardp;
                                                bd.Cmd.ExecuteNonQuery();
                                                
                                            }
                                            // vehicule
                                            if (veh_id > 0)
                                            {
                                                bd.Cmd.CommandText = sql_info_conso;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = sql_vente;
                                            }




                                           
                                            // ardp commande materiel magasin
                                            if (lig._num_ardp > 0)
                                            {
                                                bd.Cmd.Parameters["@va_num"].Value = lig._num_ardp;
                                                bd.Cmd.CommandText = sql_ardp;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = sql_vente;
                                            }

                                        }

                                    }

                                }
                                else if (lig.art_type == "m")
                                {
                                    if (debug) { MessageBox.Show("art type = m"); }
                                    if (!gestionCaisse)
                                    {
                                        mess_erreur = "traitement des menu impossible pour le moment sans option caisse !";
                                        if (AfficheMessageBox) { MessageBox.Show("traitement des menu impossible pour le moment sans option caisse !"); }
                                        return false;
                                    }

                                    // Menus cannot be sold on a company account.
                                    if (_compte_soc > 0)
                                    {
                                        mess_erreur = "Vous ne pouvez pas enregistrer de menu en compte société !\nEnregistrement annulé";
                                        if (AfficheMessageBox) { MessageBox.Show("Vous ne pouvez pas enregistrer de menu en compte société !\nEnregistrement annulé"); }
                                        return false;
                                    }

                                    // montant_tot_enrLot sums the list value of the menu's
                                    // sub-lines, each being quantity times unit TTC price.
                                    // total_cal_lotM starts at the menu line's own TTC and adds
                                    // each sub-line's charged TTC.
                                    decimal montant_tot_enrLot = 0;
                                    decimal total_cal_lotM = lig.ht + lig.tva;

                                    // numligne is the menu line's own number. Sub-lines point to
                                    // it through _num_ardp.
                                    int numligne = lig.ligne;
                                    int ligne_la_plus_chere = 0;
                                    foreach (Class_ligne_vente lig2 in tab_lignes)
                                    {
                                        if (lig2 == null || lig2.art_id <= 0) continue;
                                        if (debug) { MessageBox.Show("tab ligne ligi " + lig2.art_id); }
                                        original = bd.Cmd.CommandText;
                                        bd.Cmd.CommandText = original;
                                        if (lig2.art_type == "A" || lig2.art_type == "m")
                                            continue;

                                        // Sub-lines belong to this menu when their _num_ardp
                                        // equals the menu line's ligne number. The same field
                                        // holds an order number for plain articles, which is why
                                        // the filter also excludes types A and m.
                                        if (lig2._num_ardp == numligne)
                                        {

                                            // ligne_la_plus_chere ends up as the line number of
                                            // the last matching sub-line.
                                            ligne_la_plus_chere = lig2.ligne;
                                            montant_tot_enrLot += lig2.qte * lig2.art_puvttc;
                                            total_cal_lotM += lig2.tva + lig2.ht;
                                        }
                                    }

                                    // coef_remiseM scales list prices to what is charged. Example:
                                    // a menu line at 0.00 and sub-lines charged 12.00 against a
                                    // list value of 15.00 give 0.8.
                                    decimal coef_remiseM = 1;
                                    if (montant_tot_enrLot != 0)
                                        coef_remiseM = total_cal_lotM / montant_tot_enrLot;

                                    // montant_det_lotM counts down from the charged total, which
                                    // leaves the rounding remainder for one sub-line.
                                    decimal montant_det_lotM = total_cal_lotM;
                                    
                                    foreach (Class_ligne_vente lig2 in tab_lignes)
                                    {
                                        if (lig2 == null || lig2.art_id <= 0)
                                            continue;
                                        // This pass selects the same sub-lines as the first one.
                                        if (lig2.art_type == "A" || lig2.art_type == "m" || lig2._num_ardp != numligne)
                                            continue;
                                        bd.Cmd.Parameters["@v_art"].Value = lig2.art_id;

                                        string lib = lig2.lib;
                                        bd.Cmd.Parameters["@v_libelle"].Value = lib.Substring(0, Math.Min(30, lib.Length));
                                        bd.Cmd.Parameters["@v_famille"].Value = lig2.famille;
                                        

                                        
                                        bd.Cmd.Parameters["@v_qte"].Value = lig2.qte;
                                        
                                    // v_pruht is the sub-line's total cost: quantity times unit
                                    // cost.
                                    bd.Cmd.Parameters["@v_pruht"].Value = lig2.qte * lig2.pruht ;

                                    decimal tva_taux = ((dtTVA.Select("tva_id=" + lig2.ctva.ToString())[0]["tva_libelle"].ToString()).ToUpper().Contains("NP")) ? 0 : Convert.ToDecimal(dtTVA.Select("tva_id=" + lig2.ctva.ToString())[0]["tva_taux"]);
                                    // Example: coef 0.8, unit price 6.00 at 20% and quantity 1. HT
                                    // is round(4.80 / 1.2) = 4.00, and TVA is 4.80 − 4.00 = 0.80.
                                    decimal ht = lig2.qte * Math.Round(coef_remiseM * lig2.art_puvttc / (1 + tva_taux / 100), 2, MidpointRounding.AwayFromZero);
                                    bd.Cmd.Parameters["@v_ht"].Value = ht;
                                    decimal tva = Math.Round(coef_remiseM * lig2.qte * lig2.art_puvttc, 2, MidpointRounding.AwayFromZero) - ht;
                                    montant_det_lotM -= (ht + tva);
                                    // The rounding remainder is pushed onto the sub-line recorded
                                    // as ligne_la_plus_chere, which is the last matching sub-line
                                    // found in the first pass, and montant_det_lotM is reset so it
                                    // is applied only once.
                                    if (lig2.ligne == ligne_la_plus_chere && montant_det_lotM != 0)
                                    {
                                        ht += montant_det_lotM;
                                        bd.Cmd.Parameters["@v_ht"].Value = ht;
                                        montant_det_lotM = 0;
                                    }
                                    bd.Cmd.Parameters["@v_tva"].Value = tva;
                                    total_fac += ht + tva;
                                    // The discount is the sub-line's list value minus what it is
                                    // charged after scaling.
                                    bd.Cmd.Parameters["@v_remise"].Value = lig2.qte * lig2.art_puvttc - ht - tva;
                                    bd.Cmd.Parameters["@v_ctva"].Value = lig2.ctva;
                                    // When no sub-line has a list price, the amounts stay on the
                                    // menu line itself (see the montant_tot_enrLot == 0 branch
                                    // below), so the sub-lines are written with zero amounts.
                                    if (montant_tot_enrLot == 0)
                                    {
                                        bd.Cmd.Parameters["@v_ht"].Value = 0;
                                        bd.Cmd.Parameters["@v_tva"].Value = 0;
                                        bd.Cmd.Parameters["@v_ctva"].Value = 0;
                                    }

                                    if (tab_regl != null && tab_regl.Count > 0)
                                    {
                                        if (num_cli > 0 && !estFacturationImmediate)                //si client et pas facturation immediate pas de règlement sauf si num_bl=0
                                            bd.AjouterParam("@v_modp", System.DBNull.Value);
                                        else
                                            bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                    }
                                    // Menu sub-line rows carry imputation −1.
                                    bd.Cmd.Parameters["@v_imput"].Value = -1;
                                    bd.Cmd.Parameters["@v_ref"].Value = System.DBNull.Value;
                                    dernierIdSeq++;
                                    // Each sub-line signs its charged amount.
                                    erreur_aff_vente = ClassFonctions.SignVente(ht + tva , date, ticketNum, dernierIdSeq, erreur_aff_vente,numPoste ,nomSocetMaj);
                                    if (erreur_aff_vente.Trim() == "")
                                    {
                                        mess_erreur += "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox) { MessageBox.Show("Signature vente non faite ! Opération annulée."); }
                                        return false;
                                    }
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernierIdSeq;
                                    bd.Cmd.Parameters["@v_signature"].Value = erreur_aff_vente;
                                    if (debug) { MessageBox.Show("4 v_id_seq=" + dernierIdSeq + " signature=" + erreur_aff_vente); } 
                                    
                                    bd.Cmd.ExecuteNonQuery();
                                        // annulation
                                        if(comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                        {
                                            bd.Cmd.CommandText = sql_del_ardp;
                                            bd.Cmd.ExecuteNonQuery();

                                        }



                                    }


                                    // After its sub-lines, the menu line itself is written as a
                                    // header row.
                                    bd.Cmd.Parameters["@v_art"].Value = lig.art_id;

                                    if (lig.ref_id <= 0)
                                        bd.Cmd.Parameters["@v_ref"].Value = System.DBNull.Value;
                                    else
                                        bd.Cmd.Parameters["@v_ref"].Value = lig.ref_id;

                                    bd.Cmd.Parameters["@v_libelle"].Value = lig.lib.Substring(0, Math.Min(lig.lib.Length, 30));
                                    bd.Cmd.Parameters["@v_famille"].Value = lig.famille ;

                                   
                                        bd.Cmd.Parameters["@v_qte"].Value = lig.qte;
                                    

                                    bd.Cmd.Parameters["@v_pruht"].Value = 0;
                                    bd.Cmd.Parameters["@v_ht"].Value = 0;
                                    bd.Cmd.Parameters["@v_tva"].Value = 0;
                                    bd.Cmd.Parameters["@v_ctva"].Value = 0;
                                    // The menu header keeps its own amounts only when its
                                    // sub-lines carry none. Otherwise it is zero-valued to avoid
                                    // counting twice.
                                    if (montant_tot_enrLot == 0)
                                    {
                                        bd.Cmd.Parameters["@v_pruht"].Value = lig.pruht * lig.qte;
                                        bd.Cmd.Parameters["@v_ht"].Value = lig.ht;
                                        bd.Cmd.Parameters["@v_tva"].Value = lig.tva;
                                        bd.Cmd.Parameters["@v_ctva"].Value = lig.ctva;
                                    }

                                        if (tab_regl != null && tab_regl.Count > 0)
                                        {
                                            if (num_cli > 0 && !estFacturationImmediate)                //si client et pas facturation immediate pas de règlement sauf si num_bl=0
                                                bd.AjouterParam("@v_modp", System.DBNull.Value);
                                            else
                                                bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                        }
                                    // The menu header keeps the line's own discount.
                                    bd.Cmd.Parameters["@v_remise"].Value = lig.remise;


                                    if (lig.imput > 0)
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = lig.imput;
                                        if (lig.imput >= 60000000 && lig.imput < 70000000)
                                        {
                                            bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            int poste_fam = Convert.ToInt32(dtFamilles.Select("fam_id=" + lig.famille)[0]["fam_poste_charge"]);
                                            if (poste_fam >= 45500000 && poste_fam < 45600000)             // det de la tva deductible
                                            {
                                                bd.Cmd.Parameters["@v_tva"].Value = lig.tva;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = System.DBNull.Value;
                                    }     
                                    dernierIdSeq++;
                                    // The menu header row is signed with a zero amount.
                                    erreur_aff_vente = ClassFonctions.SignVente(0, date, ticketNum, dernierIdSeq, erreur_aff_vente,numPoste,nomSocetMaj);
                                    if (erreur_aff_vente.Trim() == "")
                                    {
                                        mess_erreur += "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox) { MessageBox.Show("Signature vente non faite ! Opération annulée."); }
                                        return false;
                                    }
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernierIdSeq;
                                    bd.Cmd.Parameters["@v_signature"].Value = erreur_aff_vente;
                                    if (debug) { MessageBox.Show("5 v_id_seq=" + dernierIdSeq + " signature=" + erreur_aff_vente); } 
                                    bd.Cmd.ExecuteNonQuery();
                                    // annulation
                                    if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                    {
                                        bd.Cmd.CommandText = sql_del_ardp;
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    // pour la carte les vehicules un peu aleatoire
                                    if (veh_id > 0)
                                    {
                                        bd.Cmd.CommandText = sql_info_conso;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = sql_vente;
                                    }
	
                                }
                                else    
                                {
                                	    if (debug) { MessageBox.Show("article normal");}
                                    // A plain article row is written with the line's own amounts
                                    // unchanged.
                                    montant_tot_enr += lig.ht + lig.tva;
                                    bd.Cmd.Parameters["@v_art"].Value = lig.art_id;

                                    if (lig.ref_id <= 0)
                                        bd.Cmd.Parameters["@v_ref"].Value = System.DBNull.Value;
                                    else
                                        bd.Cmd.Parameters["@v_ref"].Value = lig.ref_id;

                                    bd.Cmd.Parameters["@v_libelle"].Value = lig.lib.Substring(0, Math.Min(lig.lib.Length, 30));

                                // cadeau de points remplacer le cadeau par sa famille definie pour les points et son poste de charge

                                    if (lig.divers == "CADEAU FIDELITE" && ppf_famille_cadeau > 0)
                                    {
                                        if (dtFamilles.Select("fam_id=" + lig.famille)[0]["fam_poste_charge"].ToString().Trim().Length == 0)
                                        {
                                            MessageBox.Show("Pas de poste de charge défini sur la famille du produit cadeau client : " + lig.lib + "\nEnregistrement annulé!");
                                            return false;
                                        }

                                        // The line object itself changes: imput takes the family's
                                        // charge post and famille becomes the gift family. The VAT
                                        // rule below and the later loyalty and accounting loops
                                        // therefore see the new values.
                                        lig.imput = Convert.ToInt32(dtFamilles.Select("fam_id=" + lig.famille)[0]["fam_poste_charge"]);
                                        lig.famille = ppf_famille_cadeau;
                                    }
                                  

                                    bd.Cmd.Parameters["@v_famille"].Value = lig.famille;
                                    
                                    
                                        bd.Cmd.Parameters["@v_qte"].Value = lig.qte;
                                   
                                        // v_pruht is the row's total cost.
                                        bd.Cmd.Parameters["@v_pruht"].Value = lig.pruht * lig.qte;
                                   
                                        bd.Cmd.Parameters["@v_ht"].Value = lig.ht;
                                        bd.Cmd.Parameters["@v_tva"].Value = lig.tva;
                                        decimal total_ttc_ft = lig.ht + lig.tva;
                                        // total_fac receives the same HT+TVA that is bound on the
                                        // row.
                                        total_fac += total_ttc_ft;


                                    bd.Cmd.Parameters["@v_ctva"].Value = lig.ctva;
                                    if (tab_regl != null && tab_regl.Count > 0)
                                    {
                                        if (num_cli > 0 && !estFacturationImmediate)                //si client et pas facturation immediate pas de règlement sauf si num_bl=0
                                            bd.AjouterParam("@v_modp", System.DBNull.Value);
                                        else
                                            bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                    }
                                    bd.Cmd.Parameters["@v_remise"].Value = lig.remise;
                                    if (lig.imput > 0)
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = lig.imput;
                                        if (lig.imput >= 60000000 && lig.imput < 70000000)
                                        {
                                            // Example: imputation 60100000 with a family post of
                                            // 45500000 keeps the line's VAT. Any post outside
                                            // 45500000..45599999 stores 0.
                                            bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            int poste_fam = Convert.ToInt32(dtFamilles.Select("fam_id=" + lig.famille)[0]["fam_poste_charge"]);
                                            if (poste_fam >= 45500000 && poste_fam < 45600000)             // det de la tva deductible
                                            {
                                                bd.Cmd.Parameters["@v_tva"].Value = lig.tva;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = System.DBNull.Value;
                                    }     
                                    // enregistrement ardp
                                    // signature vente
                                    dernierIdSeq++;
                                    // Plain rows sign their own HT+TVA.
                                    erreur_aff_vente = ClassFonctions.SignVente(lig.ht + lig.tva, date, ticketNum, dernierIdSeq, erreur_aff_vente,numPoste,nomSocetMaj);
                                    if (erreur_aff_vente.Trim() == "")
                                    {
                                        mess_erreur += "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox) { MessageBox.Show("Signature vente non faite ! Opération annulée."); }
                                        return false;
                                    }
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernierIdSeq;
                                    bd.Cmd.Parameters["@v_signature"].Value = erreur_aff_vente;
                                    if (debug) { MessageBox.Show("6 v_id_seq=" + dernierIdSeq + " signature=" + erreur_aff_vente); } 
                                    
                                  
                                    bd.Cmd.ExecuteNonQuery();

                                    // annulation
                                    if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                    {
                                        bd.Cmd.CommandText = sql_del_ardp;
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    // pour la carte les vehicules un peu aleatoire
                                    if (veh_id > 0)
                                    {
                                        bd.Cmd.CommandText = sql_info_conso;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = sql_vente;
                                    }

                                    // ardp commande materiel magasin
                                    if (lig._num_ardp > 0)
                                    {
                                        // Here @va_num is set after the CommandText switch. Only
                                        // the fact that both precede the insert matters.
                                        bd.Cmd.CommandText = sql_ardp;
                                        bd.Cmd.Parameters["@va_num"].Value = lig._num_ardp;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = sql_vente;
                                    }
                                
                                }
                               

                                // code_stock below 200 means delivered now from the sale stock.
                                // Any other value records it as pending from the depot (default
                                // 1), and a line-level stk_id overrides both.
                                if (multiStockVente && lig.code_stock >= 0)
                                {

                                    // gestion ardp multi stock
                                    long taille_lim = (long)Math.Pow(10, 11);
                                    // vente_stock_fac ids are partitioned per agency in blocks of
                                    // 10^11. Example: agency 4 uses ids 400000000001 and up. The
                                    // cast of ExecuteScalar to long requires the column to come
                                    // back as bigint.
                                    long debut = numAgence * taille_lim;
                                    long fin = (numAgence + 1)* taille_lim;
                                    bd.AjouterParam("@minvsf", debut);
                                    bd.AjouterParam("@maxvsf", fin);

                                    bd.Cmd.CommandText = "select case when max(vsf_id) is null then 0 else max(vsf_id) end as max  from vente_stock_fac where vsf_id>=@minvsf and vsf_id<@maxvsf ";

                                    long num_vsf = (long)bd.Cmd.ExecuteScalar();

                                    if (num_vsf == 0)
                                        num_vsf = debut;

                                    num_vsf++;

                                    bd.AjouterParam("@vsf_id", num_vsf);

                                    // The link number falls back from invoice to delivery note to
                                    // company account. When none exists, the whole sale is rolled
                                    // back.
                                    if (bd.Cmd.Parameters["@v_fac"].Value == null || bd.Cmd.Parameters["@v_fac"].Value == System.DBNull.Value)
                                    {
                                        if (blNum > 0)
                                            bd.Cmd.Parameters["@vsf_fac"].Value = blNum;
                                        else if (_compte_soc>0)
                                            bd.Cmd.Parameters["@vsf_fac"].Value = _compte_soc;
                                        else
                                        {
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            mess_erreur = "Pas de n° de facture attribué pour vente_stock_fac\nEssayez de trouver d'ou cela vient et contactez BRALEZO ";
                                            if (AfficheMessageBox) { MessageBox.Show("Pas de n° de facture attribué pour vente_stock_fac\nEssayez de trouver d'ou cela vient et contactez BRALEZO "); }
                                            return false;
                                        }
                                    }
                                    else
                                        bd.Cmd.Parameters["@vsf_fac"].Value = bd.Cmd.Parameters["@v_fac"].Value;


                                    if (lig.code_stock < 200)
                                    {
                                        if (debug) { MessageBox.Show("code < 200"); }
                                        // Immediate deliveries come from the sale stock, are
                                        // marked delivered ("O") with delivery code 0, and get the
                                        // server's current time as processing date. vsf_traite
                                        // stays null.
                                        bd.Cmd.CommandText = " insert into vente_stock_fac  (vsf_id,vsf_caisse,vsf_fac,vsf_ref,vsf_art,vsf_qte,vsf_stock,  vsf_code_liv,vsf_livre,vsf_traite,vsf_date_traite)  values (@vsf_id,@v_caisse,@vsf_fac,@v_ref,@v_art,@v_qte,@vsf_stock,  @vsf_code_liv,@vsf_livre,@vsf_traite,getdate()) ";
                                        bd.Cmd.Parameters["@vsf_stock"].Value = stockVenteId;
                                        bd.Cmd.Parameters["@vsf_code_liv"].Value = 0;
                                        bd.Cmd.Parameters["@vsf_livre"].Value = "O";

                                    }
                                    else
                                    {
                                        if (debug) { MessageBox.Show("code > 200"); }
                                        // Pending deliveries keep the line's code_stock as
                                        // delivery code, are marked "N", and get no processing
                                        // date.
                                        bd.Cmd.CommandText = " insert into vente_stock_fac  (vsf_id,vsf_caisse,vsf_fac,vsf_ref,vsf_art,vsf_qte,vsf_stock,  vsf_code_liv,vsf_livre,vsf_traite)  values (@vsf_id,@v_caisse,@vsf_fac,@v_ref,@v_art,@v_qte,@vsf_stock,  @vsf_code_liv,@vsf_livre,@vsf_traite) ";
                                        
                                            if (debug) { MessageBox.Show("stock depot " + stockDepot.ToString()); }
                                            // The depot stock defaults to 1 when stockDepot is not
                                            // set.
                                            if (stockDepot <= 0)
                                                bd.Cmd.Parameters["@vsf_stock"].Value = 1;
                                            else
                                                bd.Cmd.Parameters["@vsf_stock"].Value = stockDepot;
                                        
                                        bd.Cmd.Parameters["@vsf_code_liv"].Value = lig.code_stock;
                                        bd.Cmd.Parameters["@vsf_livre"].Value = "N";
                                    }

                                    if (lig.stk_id > 0)
                                    {
                                        if (debug) { MessageBox.Show("vsf stock " + lig.stk_id); }
                                        bd.Cmd.Parameters["@vsf_stock"].Value = lig.stk_id;
                                    }


                                    bd.Cmd.ExecuteNonQuery();
                                    // stock manuel article
                                    if (!estDegrade && estCaisse)
                                    {
                                        // Manual stock counts are decremented only in normal,
                                        // till-managed operation. Rows with util −1 are left
                                        // untouched.
                                        bd.Cmd.CommandText = "update stock_manuel_article set sma_qte=sma_qte-@v_qte,sma_util=@v_util  where sma_art=@v_art and sma_util<>-1 and sma_stk in  (select sm_id from stock_manuel where sm_ref_stk=@vsf_stock and (sm_agence is null or sm_agence=@sm_agence)) ";
                                        bd.Cmd.ExecuteNonQuery(); 
                                    }
                                }

                            
                            }

                            // Lines with a limit date are recorded even when they were skipped
                            // above.
                            if (lig.date_limite != null)
                            {
                                bd.AjouterParam("@vdl_date", lig.date_limite);
                                bd.Cmd.CommandText = sql_date_lim;
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }




 




                        // encaissement et signature encaissement
                        string signature_mouv = "";
                        // dernierIdSeqEncaissement and signature_mouv stay 0 and empty unless
                        // client cash movements are written. The degraded-base update checks for a
                        // positive value before copying them.
                        long dernierIdSeqEncaissement = 0;
                        dessin = "encaissement";

                        // A deferred-invoicing client's payments become client cash movements.
                        // They set utiliseReglement, so no reglement rows are written.
                        if (num_cli > 0 && !estFacturationImmediate && tab_regl != null && tab_regl.Count > 0)      // pas immediat et client
                        {
                            dessin = "encaissement non null";
                            foreach (Reglement rg in tab_regl)
                            {
                                // @v_modp is set to the payment's mode for its movement and
                                // cleared again after the insert.
                                bd.Cmd.Parameters["@v_modp"].Value = rg.mode;
                                if (num_cli > 0 && !estFacturationImmediate)
                                {
                                    
                                    // The movement amount is net of change.
                                    bd.AjouterParam("@mc_montant", rg.montant- rg.a_rendre);
                                    bd.AjouterParam("@mc_libelle", rg.libelle);
                                    bd.AjouterParam("@mc_client", num_cli);
                                    //fet dans credit
                                    utiliseReglement = true;

                                    // signature mouv_caisse
                                    //calcul num
                                    dessin = "! utilise reglement mvt id";
                                    dernierIdSeqEncaissement = BraleZo.Norme.FONCTIONS.ClassFonctions.DernierIdSeqEncaissement(out signature_mouv,numPoste , bd,nomSocetMaj) ;
                                    // A negative sequence signals that reading the encaissement
                                    // counter failed. The transaction is then rolled back and the
                                    // connection closed.
                                    if (dernierIdSeqEncaissement < 0)
                                    {
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        mess_erreur = "Erreur dans le calcul du numero d'encaissement.\nOpération annulée , veuillez prévenir votre fournisseur";
                                        if (AfficheMessageBox) { MessageBox.Show("Erreur dans le calcul du numero d'encaissement.\nOpération annulée , veuillez prévenir votre fournisseur"); }
                                        return false;
                                    }

                                    dernierIdSeqEncaissement++;
                                    // The encaissement sequence is re-read from the database for
                                    // each payment. Its signature is chained from the signature
                                    // returned by that read, not from the previous iteration's
                                    // signature.
                                    signature_mouv = ClassFonctions.SignEncaissement(num_cli, "E", rg.montant- rg.a_rendre, date, dernierIdSeqEncaissement, signature_mouv,numPoste,nomSocetMaj);
                                    if (signature_mouv.Trim() == "")
                                    {
                                        mess_erreur += "\nSignature mouvement  non faite ! Opération annulée. ";
                                        if (AfficheMessageBox) { MessageBox.Show("Signature mouvement  non faite ! Opération annulée."); }
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        return false;
                                    }
                                    bd.AjouterParam("@mc_id_seq", dernierIdSeqEncaissement);
                                    bd.AjouterParam("@mc_signature", signature_mouv);

                                    bd.AjouterParam("@mc_modep", rg.mode);

                                    // mc_code 'E' marks an encaissement. mc_ref is 0, mc_imput_cpt
                                    // is empty and mc_transf is null.
                                    bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste,mc_agence ,mc_id_seq,mc_signature) values (@v_caisse,@v_sous_caisse,@v_date,@v_util,@mc_libelle,@mc_client,  @mc_montant,@mc_modep,0,'E','',null,@v_poste,@agence ,@mc_id_seq,@mc_signature)";
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Parameters["@v_modp"].Value = System.DBNull.Value;

                                }
                            }
                       
                        }


                        // num_reglt starts at −1 and sign_reglt empty. The degraded-base update
                        // copies the payment counters only when num_reglt ends above 0.
                        long num_reglt = -1;
                        string sign_reglt = "";
                        // Anonymous sales, company sales and immediate-invoicing clients come
                        // here. Only deferred client sales with payments skip this block.
                        if (!utiliseReglement )
                        {
                            bd.AjouterParam("@reg_montant", System.DBNull.Value);
                            bd.AjouterParam("@regl_rendu", System.DBNull.Value);
                            bd.AjouterParam("@reg_mode", System.DBNull.Value);
                            bd.AjouterParam("@regl_ordre", System.DBNull.Value);
                            bd.AjouterParam("@regl_type", _t_type_operation);
                            bd.AjouterParam("@regl_qte", 1);
                            dessin = "reglements 2";

                            // attention le num client est renseigne seulement pour les encaissemnt immediat
                            if (!bd.Cmd.Parameters.Contains("@cli"))
                            {
                                if (num_cli > 0)
                                    bd.AjouterParam("@cli", num_cli);
                                else
                                    bd.AjouterParam("@cli", System.DBNull.Value);
                            }
                            dessin = "signature reglement";
                            // DernierIdSeqReglement returns the poste's last payment sequence and,
                            // through sign_reglt, its signature, which starts this sale's payment
                            // chain.
                            num_reglt = ClassFonctions.DernierIdSeqReglement(out sign_reglt, numPoste, bd,nomSocetMaj);
                            if (num_reglt < 0)
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                mess_erreur = "Erreur dans le calcul du numero de reglement\nOpération annulée , veuillez prévenir votre fournisseur" ;
                                if (AfficheMessageBox) { MessageBox.Show("Erreur dans le calcul du numero de reglement\nOpération annulée , veuillez prévenir votre fournisseur"); }
                                return false;
                            }

                            dessin = "tab_regl != null && utiliseReglement";
                            // With tab_regl null, as for a company sale, no payment rows are
                            // written and the second amount check is skipped.
                            if (tab_regl != null)
                            {

                                dessin = "verif reglements";
                                decimal dernier_reglement = 0;
                                foreach (Reglement rg in tab_regl)
                                {
                                    reglementEnregistre = true;

                                    bd.Cmd.Parameters["@reg_mode"].Value = rg.mode;
                                    bd.Cmd.Parameters["@reg_montant"].Value = rg.montant - rg.a_rendre;
                                    // dernier_reglement sums the net payments for the second
                                    // amount check.
                                    dernier_reglement += (rg.montant - rg.a_rendre);
                                    bd.Cmd.Parameters["@regl_rendu"].Value = rg.a_rendre;
                                    if (rg.ordre > 0)
                                        bd.Cmd.Parameters["@regl_ordre"].Value = rg.ordre;
                                    else
                                        bd.Cmd.Parameters["@regl_ordre"].Value = System.DBNull.Value;

                                    num_reglt++;
                                    // Payment signatures chain the same way, one per payment in
                                    // list order, starting from the last stored reglement
                                    // sequence.
                                    sign_reglt = ClassFonctions.SignReglement(rg.montant - rg.a_rendre, date, ticketNum, num_reglt, sign_reglt,numPoste,nomSocetMaj);
                                    if (sign_reglt.Trim() == "")
                                    {
                                        mess_erreur += "\nSignature Reglement  non faite ! Opération annulée. ";
                                        if (AfficheMessageBox) { MessageBox.Show("Signature Reglement  non faite ! Opération annulée."); }
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        return false;
                                    }
                                    // @regl_id_seq and @regl_signature end up holding the last
                                    // payment's values, which the compteur update stores.
                                    bd.AjouterParam("@regl_id_seq", num_reglt);
                                    bd.AjouterParam("@regl_signature", sign_reglt);



                                    // Reglement rows are inserted only for immediate invoicing or
                                    // anonymous sales, but the signature sequence advances for
                                    // every payment.
                                    if (estFacturationImmediate || num_cli <= 0)
                                    {
                                            bd.Cmd.CommandText = "insert into reglement (regl_caisse,regl_sous_caisse,regl_mode, regl_date,regl_montant,regl_rendu,regl_fac,regl_cli,regl_util,regl_ordre,  regl_ticket, regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature,regl_poste,regl_immediat ) values (@v_caisse, @v_sous_caisse,@reg_mode,@v_date,@reg_montant,@regl_rendu,@v_fac,@cli,@v_util,@regl_ordre, @ticket,@regl_type,@regl_qte,@agence,@regl_id_seq,@regl_signature,@v_poste,'O' )";
                                            bd.Cmd.ExecuteNonQuery();

                                     }

                                    // With the deposit option, each payment of an invoiced client
                                    // is also recorded as a client deposit. It is linked to the
                                    // invoice number and to its payment sequence.
                                    if (accompte && num_cli > 0  && facNum > 0)
                                    {
                                        bd.AjouterParam("@ac_bc", System.DBNull.Value);
                                        bd.Cmd.CommandText = " insert into accompte_client  (   ac_client,ac_bc,ac_fac,ac_date,ac_montant,ac_mode,ac_id_reglement )  values  (   @cli,@ac_bc,@v_fac,@v_date,@reg_montant,@reg_mode,@regl_id_seq ) ";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }

                                // Second amount check, against the rows actually written
                                // (total_fac).
                                if (num_cli <= 0 && total_fac != dernier_reglement && _compte_soc<=0)
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    mess_erreur = "Erreur montant vente :" + total_fac.ToString() + " différent de reglement : " + dernier_reglement.ToString();
                                    if (AfficheMessageBox) { MessageBox.Show("Erreur montant vente :" + total_fac.ToString() + " différent de reglement : " + dernier_reglement.ToString()); }
                                    return false;
                                }
                            }
                        }

                        // points fidelité du client

                        if (_client_fidele > 0)
                        {
                            // A zero setting disables both earning and withdrawing points. Gift
                            // lines are still stored below.
                            if (param_points_clients_fideles != 0)
                            {
                                string raison = "achat";
                                bd.AjouterParam("@pf_raison", raison);
                                bd.AjouterParam("@cf_id", _client_fidele);
                                // The first purchase date and a reset date one year later are set
                                // only while cf_1ere_vente is still null, so only the first sale
                                // fills them.
                                bd.AjouterParam("@cf_1ere_vente", DateTime.Today);

                                DateTime de1an = DateTime.Today;
                                DateTime raz = de1an.AddYears(1);
                                bd.AjouterParam("@cf_date_raz", raz);
                                bd.Cmd.CommandText = "update client_fidele set cf_1ere_vente=@cf_1ere_vente,cf_date_raz=@cf_date_raz   where cf_pers=@cf_id and cf_1ere_vente is null ";
                                bd.Cmd.ExecuteNonQuery();

                                // Withdrawn points are subtracted from the balance and logged as a
                                // negative points_fidelite row with reason "remise".
                                if (_pts_a_retirer > 0)
                                {
                                    bd.Cmd.CommandText = "update client_fidele set cf_points=cf_points-@points_retr   where cf_pers=@cf_id";
                                    bd.AjouterParam("@points_retr", _pts_a_retirer);
                                    bd.Cmd.ExecuteNonQuery();
                                    raison = "remise";
                                    bd.Cmd.CommandText = "insert into points_fidelite  (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison)  values (@cf_id,@v_date,-@points_retr,@v_util,@v_caisse,@v_sous_caisse,@pf_raison) ";
                                    bd.Cmd.Parameters["@pf_raison"].Value = raison;
                                    bd.Cmd.ExecuteNonQuery();
                                }

                                //calcul des points du client arrondi a l'entier superieur
                                decimal points_client = Convert.ToInt32(Math.Ceiling(total_ttc / param_points_clients_fideles));
                                if (param_points_clients_fideles < 0)
                                {
                                    points_client = Convert.ToInt32(Math.Ceiling(total_ttc * (-param_points_clients_fideles)));
                                }
                               
                                // This option rounds down instead. Example: 23.40 / 10 gives 2.
                                if (param_ptsFidelSupMontant )
                                {
                                    points_client = Convert.ToInt32(Math.Floor(total_ttc / param_points_clients_fideles));
                                    if (param_points_clients_fideles < 0)
                                    {
                                        points_client = Convert.ToInt32(Math.Floor(total_ttc * (-param_points_clients_fideles)));
                                    }
                                }
                              

                                // on gagne des points que si vente non remisée !
                                if (pts_fidel_sur_vente_non_remise)
                                {
                                    // The later rules replace the computed points one after
                                    // another, so the last rule that applies wins.
                                    points_client = 0;
                                    foreach (Class_ligne_vente clv in tab_lignes)
                                    {
                                        if (clv.art_id > 0 && clv.remise == decimal.Zero)
                                        {
                                            // Points then equal the TTC of undiscounted lines, one
                                            // per currency unit, and can be fractional.
                                            points_client += clv.ht + clv.tva;
                                        }
                                    }
                                }

                                // seulement si la famille est dans la liste
                                if (dtfamille_points.Rows.Count > 0)
                                {
                                    points_client = 0;
                                    foreach (Class_ligne_vente clv in tab_lignes)
                                    {
                                        // Only lines whose family is listed in dtfamille_points
                                        // count, at their TTC.
                                        if (clv.art_id > 0 && dtfamille_points.Select("fp_famille=" + clv.famille.ToString()).Length != 0)
                                        {
                                            points_client += clv.ht + clv.tva;
                                        }
                                    }
                                }

                                if (dt_fam_pts_fidel.Rows.Count > 0)
                                {
                                    points_client = 0;
                                    foreach (Class_ligne_vente clv in tab_lignes)
                                    {
                                        // Example: a family weight of 0.5 on a 12.00 line gives 6
                                        // points.
                                        if (clv.art_id > 0 && dt_fam_pts_fidel.Select("pff_fam=" + clv.famille.ToString()).Length != 0 && Convert.ToDecimal(dt_fam_pts_fidel.Select("pff_fam=" + clv.famille.ToString())[0]["pff_points"]) != decimal.Zero)
                                        {
                                            decimal pts_unit = Convert.ToDecimal(dt_fam_pts_fidel.Select("pff_fam=" + clv.famille.ToString())[0]["pff_points"]);
                                            points_client += (clv.ht + clv.tva) * pts_unit;
                                        }
                                    }
                                }

                                raison = "achat";

                                if (param_double_point_mardi)
                                {
                                    if (DateTime.Today.DayOfWeek == DayOfWeek.Tuesday)
                                    {
                                        // Doubling applies only on the first Tuesday of the month,
                                        // the only Tuesday whose date a week earlier falls in the
                                        // previous month.
                                        if (DateTime.Today.AddDays(-7).Month != DateTime.Today.Month)
                                        {
                                            points_client *= 2;
                                            raison = "mardi" ;
                                        }
                                    }
                               
                                }



                                if (dtseuil_ajout_points.Rows.Count > 0)
                                {
                                    bd.Cmd.CommandText = "select  case when sum(pf_points) is null then 0 else sum(pf_points)  end from points_fidelite  where pf_client=@cf_id and pf_perime is null";
                                    // The cumulative total counts only entries not marked expired
                                    // and is converted to an integer.
                                    decimal cumul = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                    bool ajoute_pts_seuil = false;
                                    // Thresholds are tested in row order, and bonuses already
                                    // added count toward the next threshold. One sale can
                                    // therefore collect several bonuses.
                                    foreach (DataRow dr in dtseuil_ajout_points.Rows)
                                    {
                                        // A threshold bonus is granted each time this sale's
                                        // points carry the non-expired cumulative total across a
                                        // threshold. Example: total 95, +10 points, threshold 100
                                        // gives the bonus.
                                        if (cumul < Convert.ToInt32(dr["sap_seuil"]) && cumul + points_client >= Convert.ToInt32(dr["sap_seuil"]))
                                        {
                                            ajoute_pts_seuil = true;
                                             points_client += Convert.ToInt32(dr["sap_points"]);
                                        }
                                    }
                                    if (ajoute_pts_seuil)
                                        raison = raison + "+seui";
                                }


                                // cf_points and cf_cumul_points both grow by the final points. The
                                // history row records the final reason, for example "mardi+seui".
                                bd.Cmd.CommandText = "update client_fidele set cf_points=cf_points+@points,  cf_cumul_points=cf_cumul_points+@points where cf_pers=@cf_id";
                                bd.AjouterParam("@points", points_client);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "insert into points_fidelite  (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison)  values (@cf_id,@v_date,@points,@v_util,@v_caisse,@v_sous_caisse,@pf_raison) ";
                                bd.Cmd.Parameters["@pf_raison"].Value = raison;
                                bd.Cmd.ExecuteNonQuery();

                            }
                            // stockage des cadeaux
                            foreach (Class_ligne_vente lig in tab_lignes)
                            {
                                // Each gift line is stored as a cadeau_client_fidel row for the
                                // loyalty client, with its article id.
                                if (lig.divers == "CADEAU FIDELITE")
                                {
                                    // @points_retr exists only when points were withdrawn.
                                    // Otherwise this insert relies on a parameter that was never
                                    // added.
                                    bd.Cmd.CommandText = " insert into cadeau_client_fidel (ccf_client,ccf_art,ccf_date,ccf_points,ccf_agent,ccf_caisse,ccf_sous_caisse)  values (@cf_id,@ccf_art ,@v_date,@points_retr,@v_util,@v_caisse,@v_sous_caisse) ";
                                    bd.AjouterParam("@ccf_art", lig.art_id);
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }



                        // cheques et effets en tiers payment
                        if (tab_infos_cheq != null && tab_infos_cheq.Count > 0)
                        {
                            string sql_cheq = "insert into cheque_encaiss (ch_id,ch_date,ch_montant, ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_sous_caisse  ,ch_facture,ch_ordre,ch_a_echanger,ch_agence  )  values(@ch_id,@v_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque, @ch_num_cheq,@ch_encaiss,@ch_traite,@v_caisse,@v_sous_caisse  ,@v_fac,@ch_ordre,@ch_a_echanger,@ch_agence  )";
                            bd.AjouterParam("@ch_date_echeance", System.DBNull.Value);
                            // A cheque whose due date equals date_null is treated as cashed now
                            // (ch_encaiss "O"). A dated cheque or bill leaves it null and also
                            // gets a till movement below.
                            bd.AjouterParam("@ch_encaiss", "O");
                            bd.AjouterParam("@ch_client", System.DBNull.Value);
                            bd.AjouterParam("@ch_nom", System.DBNull.Value);
                            bd.AjouterParam("@ch_banque", System.DBNull.Value);
                            bd.AjouterParam("@ch_num_cheq", System.DBNull.Value);
                            bd.AjouterParam("@ch_traite", System.DBNull.Value);
                            bd.AjouterParam("@ch_montant", System.DBNull.Value);
                            bd.AjouterParam("@ch_ordre", System.DBNull.Value);
                            bd.AjouterParam("@ch_a_echanger", System.DBNull.Value);
                            bd.AjouterParam("@ch_agence", numAgence);
                            int num = 0;
                            foreach (Class_cheq_encaiss cheqe in tab_infos_cheq)
                            {

                                num++;
                                //identifiant la faon des reference
                                long midIdentifiant = (long)numPoste * (long)Math.Pow(10, 14);
                                 
                                // Cheque id = poste × 10^14 + yyMMddHHmmss × 10 + index. Example:
                                // poste 3, 240115093012, 1st cheque gives 300240115093012 ×
                                // 10-style packing, ending in digit 1. "HH" is the 24-hour clock,
                                // and num must stay below 10 to keep the last digit from spilling
                                // into the seconds.
                                long num_tat_cheq = midIdentifiant + Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmss")) * 10 + num;
                                bd.AjouterParam("@ch_id", num_tat_cheq);
                                if (cheqe.echeance != date_null)
                                {
                                    bd.Cmd.Parameters["@ch_date_echeance"].Value = cheqe.echeance;
                                    bd.Cmd.Parameters["@ch_encaiss"].Value = System.DBNull.Value;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ch_date_echeance"].Value = System.DBNull.Value;
                                    bd.Cmd.Parameters["@ch_encaiss"].Value = "O";
                                }
                                if (num_cli > 0)
                                {
                                    bd.Cmd.Parameters["@ch_client"].Value = num_cli;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ch_client"].Value = System.DBNull.Value;
                                }
                                // The holder name is cut to 20 characters.
                                bd.Cmd.Parameters["@ch_nom"].Value = cheqe.nom.Substring(0, Math.Min(20, cheqe.nom.Length));
                                bd.Cmd.Parameters["@ch_banque"].Value = cheqe.banq;
                                bd.Cmd.Parameters["@ch_num_cheq"].Value = cheqe.num_cheq;
                                bd.Cmd.Parameters["@ch_montant"].Value = cheqe.montant;
                                bd.Cmd.Parameters["@ch_ordre"].Value = cheqe.ordre;
                                if (cheqe.a_echanger)
                                {
                                    bd.Cmd.Parameters["@ch_a_echanger"].Value = "O";
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@ch_a_echanger"].Value = System.DBNull.Value;
                                }

                                bd.Cmd.CommandText = sql_cheq;
                                bd.Cmd.ExecuteNonQuery();


                                //optimasation mvt_caisse
                                //tt les cheques effets hors diff
                                if (bd.Cmd.Parameters["@ch_encaiss"].Value == System.DBNull.Value)          // chq et effets differes dans la caisse donc on ajoute le mvt_caisse
                                {
                                    // The movement uses mode 'X', reference 99999 and code 'Z',
                                    // with the holder name as label, the cheque amount and the
                                    // client when known.
                                    bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values (@v_caisse,@v_sous_caisse,@v_date,@v_util,@ch_nom,@ch_client,  @ch_montant,'X',99999,'Z',null,null,@v_poste)";
                                    bd.Cmd.ExecuteNonQuery();
                                }



                            }

                        }  // fin cheque


                        // remarque
                        if (_remarque.Trim() != "")
                        {
                            // Single quotes are replaced by spaces before storing.
                            bd.AjouterParam("@rv_remarque", _remarque.Replace ("'"," "));
                            bd.Cmd.CommandText = "insert into remarque_vente  (rv_date,rv_remarque,rv_caisse,rv_sous_caisse,rv_ticket)  values (@v_date,@rv_remarque,@v_caisse,@v_sous_caisse,@ticket) ";
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // cheque cadeau
                        if (_kdo_id != 0)
                        {
                            bd.AjouterParam("@soc", socId);
                            bd.AjouterParam("@kdo_id", _kdo_id);
                            // The gift voucher is marked as redeemed at this till, sub-till,
                            // company and ticket.
                            bd.Cmd.CommandText = " update cheque_cadeau set kdo_caisse_retour=@v_caisse,kdo_sous_caisse_retour=@v_sous_caisse,kdo_soc_retour=@soc,kdo_ticket_retour=@ticket  where kdo_id=@kdo_id";
                           
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // registre carburant
                        if (tab_registre_carb != null && tab_registre_carb.Count > 0)
                        {
                            bd.Cmd.CommandText = "insert into registre_carb  (reg_carb,reg_date,reg_client,reg_conteneur,reg_qte,reg_montant,reg_nom,reg_ad1,reg_ad2,reg_caisse) values  (@regi_carb,@v_date,@regi_client,@regi_conteneur,@regi_qte,@regi_montant,@regi_nom,@regi_ad1,@regi_ad2,@v_caisse)";
                            bd.AjouterParam("@regi_carb", System.DBNull.Value);
                            bd.AjouterParam("@regi_client", System.DBNull.Value);
                            bd.AjouterParam("@regi_conteneur", System.DBNull.Value);
                            bd.AjouterParam("@regi_qte", System.DBNull.Value);
                            bd.AjouterParam("@regi_montant", System.DBNull.Value);
                            bd.AjouterParam("@regi_nom", System.DBNull.Value);
                            bd.AjouterParam("@regi_ad1", System.DBNull.Value);
                            bd.AjouterParam("@regi_ad2", System.DBNull.Value);
                            foreach (Registre_carburant er in tab_registre_carb)
                            {
                                bd.Cmd.Parameters["@regi_carb"].Value = er.carb;
                                if (er.cli > 0)
                                {
                                    bd.Cmd.Parameters["@regi_client"].Value = er.cli;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@regi_client"].Value = System.DBNull.Value;
                                }
                                bd.Cmd.Parameters["@regi_conteneur"].Value = er.conteneur;
                                bd.Cmd.Parameters["@regi_qte"].Value = er.qte;
                                bd.Cmd.Parameters["@regi_montant"].Value = er.montant;
                                // Name and address are cut to 25 characters, and the shortened
                                // text is written back into the entry.
                                int long_taille = 25;
                                if (er.nom.Length > long_taille)
                                    er.nom =    er.nom.Substring(0, long_taille);
                                if (er.ad1.Length > long_taille)
                                    er.ad1 =    er.ad1.Substring(0, long_taille);
                                if (er.ad2.Length > long_taille)
                                    er.ad2 =    er.ad2.Substring(0, long_taille);
                                bd.Cmd.Parameters["@regi_nom"].Value = er.nom ;
                                bd.Cmd.Parameters["@regi_ad1"].Value = er.ad1 ;
                                bd.Cmd.Parameters["@regi_ad2"].Value = er.ad2 ;

                                bd.Cmd.ExecuteNonQuery();
                            }
                        }

                        // reservation client
                        if (_reservation_client_id >0)
                        {
                            bd.AjouterParam("@res_id", _reservation_client_id);
                            // The reservation is closed and tied to this till and sub-till.
                            bd.Cmd.CommandText = " update reservation_client  set  res_caisse_retour=@v_caisse,res_sous_caisse_retour=@v_sous_caisse,res_clos='O' where res_id=@res_id ";
                            bd.Cmd.ExecuteNonQuery();
                        }


                        //carte station
                        if (_carte_station_code.Trim() != "")
                        {
                            bd.AjouterParam("@cs_code", System.DBNull.Value);
                            // reglement_carte copies the card's cs_personne as rc_commande, so it
                            // must run before update_carte, which resets cs_personne to 0.
                            string sql_com = "insert into reglement_carte (rc_caisse,rc_sous_caisse,rc_date,rc_code,rc_commande,rc_agent ,rc_montant_vente,rc_mode_compl)  select @v_caisse, @v_sous_caisse,@v_date,@cs_code,cs_personne,@v_util,0,0  from carte_station where cs_code=@cs_code ";
                            string update_carte = "update carte_station set cs_personne=0,cs_caisse_sortie=null,cs_sous_caisse_sortie=null,cs_agent_sortie=null where cs_code=@cs_code ";
                            // on gere le cas ou l'on a entre une / aucune ou plusieurs cartes
                            if (_carte_station_code.Contains(";"))
                            {
                                while (_carte_station_code.Contains(";"))
                                {
                                    int n_pos = _carte_station_code.IndexOf(";");
                                    if (n_pos > 0)
                                    {
                                        string code_carte = _carte_station_code.Substring(0, n_pos);
                                        // The text after the first ";" becomes the new input, so
                                        // the loop consumes one code per pass.
                                        _carte_station_code = _carte_station_code.Substring(_carte_station_code.IndexOf(";") + 1, _carte_station_code.Length - (_carte_station_code.IndexOf(";") + 1));
                                        bd.Cmd.Parameters["@cs_code"].Value = code_carte.Trim();
                                        bd.Cmd.CommandText = sql_com;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = update_carte;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        _carte_station_code = _carte_station_code.Substring(1);
                                    }
                                   
                                }
                                // The text left after the last ";" is handled as a final code,
                                // trimmed.
                                bd.Cmd.Parameters["@cs_code"].Value = _carte_station_code.Trim();
                                bd.Cmd.CommandText = sql_com;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = update_carte;
                                
                                    bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                bd.Cmd.Parameters["@cs_code"].Value = _carte_station_code.Trim();
                                bd.Cmd.CommandText = sql_com;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = update_carte;

                                bd.Cmd.ExecuteNonQuery();
                            }
                        }

                        // menu gestion en cuisine
                        if (debug) { MessageBox.Show("commande menu"); }
                        // Kitchen orders are written only when the caller passes menu choices. One
                        // commande_menu row heads them.
                        if (_liste_menu != null && _liste_menu.Count > 0)
                        {
                            if (debug) { MessageBox.Show("commande menu 1"); }

                            bd.Cmd.CommandText = "select case when max(com_id) is null then 0 else max(com_id) end as com_id_max from commande_menu  where com_id>=@debcom and com_id<@fincom ";
                            int multiple_commande=10000000;
                            // Kitchen order ids use the same per-agency block scheme with a block
                            // size of 10,000,000.
                            bd.AjouterParam ("@debcom",numAgence * multiple_commande);
                            bd.AjouterParam("@fincom", (numAgence+1) * multiple_commande);

                            // Example: agency 3 with an empty block gives com_id 30000001.
                            int com_id_max = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                            if (com_id_max == 0) com_id_max = numAgence * multiple_commande;

                            com_id_max++;

                            bd.AjouterParam("@com_id", com_id_max);
                            // _commande_menu must be non-null whenever _liste_menu has entries.
                            bd.AjouterParam("@com_nom", _commande_menu._nom);
                            bd.AjouterParam("@com_num", _commande_menu._num_commande);
                            bd.AjouterParam("@com_table", _commande_menu._table);
                            bd.AjouterParam("@com_couverts", _commande_menu._couverts);
                            bd.Cmd.CommandText = "insert into commande_menu (com_id,com_nom,com_date,com_caisse,com_sous_caisse,com_num,com_table,com_couverts)  values (@com_id,@com_nom,@v_date,@v_caisse,@v_sous_caisse,@com_num,@com_table,@com_couverts) ";
                            bd.Cmd.ExecuteNonQuery();

                            // The menu and article parameters start null and are set per entry
                            // inside the loops.
                            bd.AjouterParam("@comm_menu", System.DBNull.Value);
                            bd.AjouterParam("@comm_prix", System.DBNull.Value);
                            bd.AjouterParam("@comm_ordre", System.DBNull.Value);
                            bd.AjouterParam("@cmma_rubrique", System.DBNull.Value);
                            bd.AjouterParam("@cmma_article", System.DBNull.Value);
                            bd.AjouterParam("@cmma_commentaire", System.DBNull.Value);
                            if (debug) { MessageBox.Show("commande menu 2"); }
                            foreach (Class_menu menu in _liste_menu)
                            {
                                bd.Cmd.Parameters["@comm_menu"].Value = menu._menu_id ;
                                // Menu prices are stored as 0 on kitchen orders.
                                bd.Cmd.Parameters["@comm_prix"].Value = 0 ;
                                bd.Cmd.Parameters["@comm_ordre"].Value = menu._ligne ;

                                bd.Cmd.CommandText = " insert into commande_menu_menu (comm_commande,comm_menu,comm_prix,comm_ordre)  values (@com_id,@comm_menu,@comm_prix,@comm_ordre) ";
                                bd.Cmd.ExecuteNonQuery();
                                // Each chosen article is keyed by the order, the menu id and the
                                // menu's line number.
                                foreach (Class_menu_art menu_art in menu._elem_menu)
                                {
                                    bd.Cmd.Parameters["@cmma_rubrique"].Value = menu_art._rub;
                                    bd.Cmd.Parameters["@cmma_article"].Value = menu_art._art_id;
                                    bd.Cmd.Parameters["@cmma_commentaire"].Value = menu_art._comm;
                                    bd.Cmd.CommandText = " insert into commande_menu_menu_article  (cmma_commande,cmma_menu,cmma_ordre_commande,cmma_rubrique,cmma_article,cmma_commentaire)  values (@com_id,@comm_menu,@comm_ordre,@cmma_rubrique,@cmma_article,@cmma_commentaire) ";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }

                        //tag melverio
                        
                        if (debug) { MessageBox.Show("tag melverio"); };
                        if (_ticket_melverio != null && _ticket_melverio.Trim() != "")
                        {
                            // The text is split on newlines into key=value lines. Only lines that
                            // start with one of the keys below, matched case-sensitively, bind a
                            // parameter.
                            string[] tt_ticket = _ticket_melverio.Split('\n');
                            DateTime ttt_date_heure_geti = Convert.ToDateTime("01/01/2000");
                            foreach (string s_tt_ticket in tt_ticket)
                            {
                                string noMatch = "UIDTAG=";
                                    
                                
                                if (s_tt_ticket.StartsWith (noMatch ))
                                {
                                    bd.AjouterParam ("@ttt_tag_id",s_tt_ticket.Replace(noMatch ,"").Trim ());
                                }

                                noMatch = "agentID=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_agent_id", s_tt_ticket.Replace(noMatch, "").Trim());
                                }

                                noMatch = "caisseID=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_caisse_id", s_tt_ticket.Replace(noMatch, "").Trim());
                                }

                                noMatch = "coderep=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_code_rep", s_tt_ticket.Replace(noMatch, "").Trim());
                                }

                                noMatch = "mesgrep=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_message_rep", s_tt_ticket.Replace(noMatch, "").Trim());
                                }
                                 
                                noMatch = "TermID=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_term_id", s_tt_ticket.Replace(noMatch, "").Trim());
                                }

                                noMatch = "trxID=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_trx_id", s_tt_ticket.Replace(noMatch, "").Trim());
                                }

                                noMatch = "solderest=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    // The remaining balance arrives in cents. Example: "1250"
                                    // gives 12.50.
                                    decimal solde_r = Convert.ToDecimal(s_tt_ticket.Replace(noMatch, "").Trim()) / 100;
                                    bd.AjouterParam("@ttt_solde_restant", solde_r);
                                }


                                noMatch = "DateGETI=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    // Dashes become slashes before Convert.ToDateTime, which
                                    // parses with the current culture.
                                    ttt_date_heure_geti = Convert.ToDateTime(s_tt_ticket.Replace(noMatch, "").Replace("-", "/"));
                                }

                                noMatch = "HeureGETI=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    // The time is combined with the date read earlier, so DateGETI
                                    // must precede HeureGETI in the text. Otherwise the default
                                    // 2000-01-01 is used.
                                    ttt_date_heure_geti = Convert.ToDateTime(ttt_date_heure_geti.ToShortDateString() + " " + s_tt_ticket.Replace(noMatch, ""));
                                    // The combined date and time are bound once HeureGETI is read.
                                    bd.AjouterParam("@ttt_date_heure_geti", ttt_date_heure_geti);
                                }

                                noMatch = "stationID=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_station_id", s_tt_ticket.Replace(noMatch, "").Trim());
                                }


                                noMatch = "ticketID=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_ticket_id", s_tt_ticket.Replace(noMatch, "").Trim());
                                }

                                noMatch = "Nomclt=";
                                if (s_tt_ticket.StartsWith(noMatch))
                                {
                                    bd.AjouterParam("@ttt_nom_cli", s_tt_ticket.Replace(noMatch, "").Trim());
                                }
                            }
                            // Every key must have appeared in the text, because reading .Value on
                            // a missing parameter throws and aborts the sale.
                            dessin = "transaction tag melverio " +  bd.Cmd.Parameters["@ttt_tag_id"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_agent_id"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_caisse_id"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_code_rep"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_message_rep"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_term_id"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_trx_id"].Value.ToString() + ";" +  bd.Cmd.Parameters["@ttt_solde_restant"].Value.ToString() +";" +   bd.Cmd.Parameters["@ttt_date_heure_geti"].Value.ToString()+ ";" +  bd.Cmd.Parameters["@ttt_station_id"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_ticket_id"].Value.ToString() + ";" + bd.Cmd.Parameters["@ttt_nom_cli"].Value.ToString() + ";" ;
                            bd.Cmd.CommandText = "insert into transaction_tag_melverio  ( ttt_caisse_bralezo_id,ttt_date,ttt_tag_id,ttt_agent_id,ttt_caisse_id,ttt_code_rep,ttt_message_rep,  ttt_term_id,ttt_trx_id,ttt_solde_restant,ttt_date_heure_geti,ttt_station_id,ttt_ticket_id,ttt_nom_cli)  values ( @v_caisse,@v_date,@ttt_tag_id,@ttt_agent_id,@ttt_caisse_id,@ttt_code_rep,@ttt_message_rep,  @ttt_term_id,@ttt_trx_id,@ttt_solde_restant,@ttt_date_heure_geti,@ttt_station_id,@ttt_ticket_id,@ttt_nom_cli) ";


                            bd.Cmd.ExecuteNonQuery();

                        }
                        if (debug) { MessageBox.Show("pompe pompiste"); }
                        // A pump sale links the pump and the pump attendant to the sale time.
                        if (param_pompe_pompiste && pompe > 0)
                        {
                            bd.Cmd.CommandText = "insert into vente_pompe_vendeur (vpv_date,vpv_pompiste,vpv_pompe)  values (@v_date ,@pompiste,@pompe) ";
                            bd.AjouterParam("@pompiste", pompiste);
                            bd.AjouterParam("@pompe", pompe);
                            bd.Cmd.ExecuteNonQuery();
                        }

                        // ecritures si pas de gestion de caisse
                        if (!gestionCaisse)
                        {
                            string sql_cpt_gest = " insert into ecriture_comptable  (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, ec_deb_cred,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@ec_ag) ";
                            string sql_cpt_cli = "insert into ecriture_client (ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, ec_date_util,ec_client,ec_ag) values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client,@ec_ag)";
                            string sql_plan_cpt = "if not exists( select pc_poste from plan_comptable  where pc_poste=@num_cpt) begin insert into plan_comptable (pc_poste, pc_intitule) values(@num_cpt,@intitule) end";

                            // An article with no stock row yet gets one with a negative quantity.
                            string sql_stock_art = "if exists (select sa_art from stock_article where  sa_stock=@stock and sa_art=@art and sa_ref is null)  update stock_article set sa_qte=sa_qte-@qte,  sa_dernier_mvt=@date_v  where sa_stock=@stock and sa_art=@art and sa_ref is null  else insert into stock_article (sa_art,sa_stock,sa_qte,sa_dernier_mvt ) values (@art,@stock,-@qte,@date_v )";
                            // The article's stock value drops by quantity times unit cost, for
                            // managed articles only.
                            string sql_art_date_u = "update article set  art_valeur_stk=art_valeur_stk-@qte*art_pruht where art_id=@art and art_code_gestion<>'N'";

                           string sql_pos_stock = " update position_stock set ps_qte=ps_qte-@qte,ps_valeur=ps_valeur-@qte*(select art_pruht from article where art_id=@art)  where ps_art=@art and ps_date>=@blv_date and ps_stock=@stock";

                            //recherche du numero de facture

                            string num_unique = (date.Year - 2000).ToString();
                            if (facNum > 0)
                            {
                                num_unique = facNum.ToString();
                            }
                            else if (num_bl > 0)
                            {
                                num_unique = num_bl.ToString();
                            }
                            else if (ticketNum > 0)
                            {
                                string n = ticketNum.ToString();
                                if (n.Length > 10)
                                {
                                    n = n.Substring(n.Length - 10, 10);
                                }
                                num_unique = n;

                            }
                            else
                            {
                                if (date.Month.ToString().Length < 2)
                                    num_unique += "0" + date.Month;
                                else
                                    num_unique += date.Month;
                                if (date.Day.ToString().Length < 2)
                                    num_unique += "0" + date.Day;
                                else
                                    num_unique += date.Day;
                                num_unique += DateTime.Now.Hour.ToString().Substring(0, 1);
                                num_unique += DateTime.Now.Minute.ToString().Substring(0, 1);
                            }

                            bd.AjouterParam("@intitule", System.DBNull.Value);
                            // Entry dates follow the same rule as the invoice date.
                            if (factureLibre || datefactureLibre)
                            {
                                bd.AjouterParam("@date_ecr", _date_liv.Date); 
                            }
                            else
                            {
                                bd.AjouterParam("@date_ecr", date.Date); 
                            }
                            bd.AjouterParam("@journal", System.DBNull.Value);
                            bd.AjouterParam("@code_ana", System.DBNull.Value);
                            bd.AjouterParam("@num_cpt", System.DBNull.Value);
                            bd.AjouterParam("@libelle", System.DBNull.Value);
                            bd.AjouterParam("@ref", num_unique);
                            bd.AjouterParam("@montant", System.DBNull.Value);
                            bd.AjouterParam("@deb_cred", System.DBNull.Value);
                            bd.AjouterParam("@agent", util);
                            bd.AjouterParam("@date_agent", System.DateTime.Now);

                            // One entry number is drawn here and shared by every entry this block
                            // writes.
                            bd.AjouterParam("@ec_ag", BraleZo.Norme.FONCTIONS.ClassFonctions.Calculer_num_ecriture(bd , nomSocetMaj , numAgence));
                          

                            bd.AjouterParam("@ec_date_valid", System.DateTime.Now);

                            if (debug) { MessageBox.Show("client nu_cli=" + num_cli); }
                            if (num_cli > 0)
                                bd.AjouterParam("@client", num_cli);
                            else
                                bd.AjouterParam("@client", System.DBNull.Value);

                            bd.AjouterParam("@stock", stockVenteId);
                            if (liv_stock > 0)
                                bd.Cmd.Parameters["@stock"].Value = liv_stock;

                            bd.AjouterParam("@valeur", System.DBNull.Value);
                            bd.AjouterParam("@qte", System.DBNull.Value);
                            bd.AjouterParam("@date_v", date);
                            bd.AjouterParam("@art", System.DBNull.Value);
                            // toto totals the HT booked and total_tva the VAT booked. Together
                            // they give the customer counterpart.
                            decimal toto = decimal.Zero;
                            decimal total_tva = decimal.Zero;
                            int art_pos = 0;
                            int numligne = 0;

                            // ht_liste_fam_tva accumulates TTC per family and VAT code for the
                            // lines that are not booked one by one.
                            Hashtable ht_liste_fam_tva = new Hashtable();
                            foreach (Class_ligne_vente lig in tab_lignes)
                            {
                                if (lig == null || lig.art_id <= 0)
                                    continue;
                                numligne++;
                                string original = bd.Cmd.CommandText;
                                DataTable dt_article = new DataTable();

                                // Stock quantities and values move only when vente_modif_stock is
                                // on and the article is managed.
                                if (vente_modif_stock)
                                {
                                    bd.AjouterParam("@art_sel", lig.art_id);
                                    bd.Cmd.CommandText = "select * from article where art_id=@art_sel";
                                    dt_article = new DataTable();
                                    bd.DataAdapter.SelectCommand = bd.Cmd;
                                    bd.DataAdapter.Fill(dt_article);
                                    bd.Cmd.CommandText = original;



                                    // on ne fait que si gestion <> "N"
                                    if (dt_article.Rows [0]["art_code_gestion"].ToString().ToUpper() != "N")
                                    {
                                        // mise a jour du stock
                                        bd.Cmd.Parameters["@qte"].Value = lig.qte;
                                        // @qte and @art are set before the first stock statement
                                        // and reused by the stock_article and position_stock
                                        // updates.
                                        bd.Cmd.Parameters["@art"].Value = lig.art_id;
                                        bd.Cmd.CommandText = sql_art_date_u;
                                        
                                        // Stock tables are updated only if the article value
                                        // update touched a row, which means it is a stock-managed
                                        // article.
                                        if (bd.Cmd.ExecuteNonQuery() > 0)
                                        {
                                            bd.Cmd.CommandText = sql_stock_art;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.CommandText = sql_pos_stock;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                                bd.Cmd.Parameters["@journal"].Value="VE";
                                if (agence_journal_vente.Trim().Length > 0)
                                {
                                    bd.Cmd.Parameters["@journal"].Value = agence_journal_vente.Trim();
                                }

                                // A positive HT is credited. Zero or a negative HT is debited at
                                // its absolute value.
                                if (lig.ht > decimal.Zero)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = lig.ht;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -lig.ht;
                                }

                                string intitule_ = "";

                                // pour le numerotation des ecritures
                                string lib = lig.lib ;
                                if (lib.Length > 27)
                                    lib = lib.Substring(0, 27);
                                // The running line number is appended so each line's label
                                // differs. Example: a 40-character label is cut to 27 characters,
                                // and "3" is added for the third line.
                                lib += numligne.ToString();
                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                    // Anonymous lines imputed to charge accounts are booked one by
                                    // one to imputation + rate × 10, and are excluded from the
                                    // per-family totals.
                                    if (num_cli <= 0 && lig.imput > 0 && lig.imput >= 60000000 && lig.imput < 70000000)             //comptes de charge
                                    {
                                        toto += lig.ht;
                                        // on recherche le poste de charge associ
                                         art_pos = Convert.ToInt32(dtFamilles.Select("fam_id=" + lig.famille)[0]["fam_poste_charge"]);
                                        if (art_pos >= 45500000 && art_pos < 45600000)             // det de la tva deductible
                                        {
                                            // Only deductible-VAT families add the line's VAT to
                                            // total_tva. For other charge lines the VAT is not
                                            // booked.
                                            total_tva += lig.tva;
                                        }

                                        original = bd.Cmd.CommandText;
                                        bd.AjouterParam("@art_sel", lig.art_id);
                                        bd.Cmd.CommandText = "select * from article where art_id=@art_sel";
                                        dt_article = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dt_article);
                                        bd.Cmd.CommandText = original;
                                        DataRow dr_art = dt_article.Rows[0];

                                        // Example: imputation 60600000 with VAT code 2 books to
                                        // 60600020. With agence_id_ecriture 3 it becomes 60600023.
                                        bd.Cmd.Parameters["@num_cpt"].Value = lig.imput + Convert.ToInt32(dr_art["art_tva"]) * 10;
                                        if (agence_id_ecriture > 0)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = lig.imput + Convert.ToInt32(dr_art["art_tva"]) * 10 + agence_id_ecriture;
                                        }

                                       

                                        // The title comes from the family whose charge post equals
                                        // the imputation. Such a family must exist, or indexing
                                        // [0] throws.
                                        intitule_ = dtFamilles.Select("fam_poste_charge=" + lig.imput)[0]["fam_libelle"].ToString() ;
                                        if (agence_libelle_ecriture.Trim().Length > 0)
                                        {
                                            intitule_ = dtFamilles.Select("fam_poste_charge=" + lig.imput)[0]["fam_libelle"].ToString()+ " " +  agence_libelle_ecriture;
                                        }


                                        bd.Cmd.Parameters["@intitule"].Value = intitule_;
                                        // sql_plan_cpt creates the account in the chart only when
                                        // it does not exist yet.
                                        bd.Cmd.CommandText = sql_plan_cpt;
                                        bd.Cmd.ExecuteNonQuery();
                                        // Each charge-imputed line gets its own entry, with the
                                        // line's HT, on the account built above.
                                        bd.Cmd.CommandText = sql_cpt_gest;

                                        try
                                        {
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        catch (Exception er)
                                        {
                                            // On a duplicate key, a suffix built from the current
                                            // minute and second makes the label unique and the
                                            // insert is retried once.
                                            if (er.ToString().ToUpper().Contains("UNIQ"))
                                            {
                                                if (lib.Length > 27)
                                                    lib = lib.Substring(0, 27);
                                                // Example: minute 12 and second 34 give the suffix
                                                // "123".
                                                lib += (DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString()).Substring(0, 3);
                                                bd.Cmd.Parameters["@libelle"].Value = lib;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                RecupErreur.ClassErreur.Erreur(er.ToString(), nomSocetMaj);
                                                return false;
                                            }

                                        }
                                        // The line is already booked, so it is left out of the
                                        // family table.
                                        continue;

                                    }

                                    // si pas on cherche la famille, on ajoute le montant a la table
                                    string index_famille_tva = lig.famille.ToString() + "_" + lig.ctva.ToString();
                                    if (ht_liste_fam_tva.ContainsKey(index_famille_tva))
                                    {
                                        // The key is "family_rate". The values accumulate TTC, and
                                        // HT is derived from them afterwards.
                                        ht_liste_fam_tva[index_famille_tva] = Convert.ToDecimal(ht_liste_fam_tva[index_famille_tva]) + lig.ht + lig.tva;
                                    }
                                    else
                                        ht_liste_fam_tva.Add(index_famille_tva, lig.ht + lig.tva);

                                

                            }// fin boucle par rapaport au tablau ligne article

                            decimal total_tva_escu = decimal.Zero;


                            // sinon on boucle sur la hashtable de famille
                            {
                                decimal total_escompte = 0;

                                bd.AjouterParam("@ef_taux", System.DBNull.Value);
                                bd.AjouterParam("@ef_escompte", System.DBNull.Value);
                                bd.AjouterParam("@ef_tva", System.DBNull.Value);
                                // The escompte rows reference @fv_fac_num, bound here to facNum.
                                bd.AjouterParam("@fv_fac_num", facNum);


                                foreach (String index in ht_liste_fam_tva.Keys)
                                {
                                    // ht_ holds the accumulated TTC for this family and rate.
                                    decimal ht_ = (decimal)ht_liste_fam_tva[index];
                                    string famille = index.Split('_')[0];
                                    // The key is split back into family and VAT code at the
                                    // underscore.
                                    string taux = index.Split('_')[1];
                                    decimal taux_deci = Convert.ToDecimal(dtTVA.Select("tva_id=" + taux)[0]["tva_taux"]);
                                 
                                    // HT = TTC / (1 + rate), rounded half away from zero. Example:
                                    // 12.00 at 20% gives 10.00. Rates whose label contains "NP"
                                    // are treated as HT = TTC.
                                    decimal ht_deci = Math.Round(ht_ / (1 + taux_deci/100) ,2,MidpointRounding.AwayFromZero );
                                    if ((dtTVA.Select("tva_id=" + taux)[0]["tva_libelle"].ToString().ToUpper()).Contains("NP"))
                                    {
                                        ht_deci = ht_;
                                    }

                                    // The VAT is the amount by which the TTC exceeds the rounded
                                    // HT, so HT + VAT always equals the accumulated TTC.
                                    decimal tva_deci = ht_-ht_deci;

                                    total_tva += tva_deci;
                                    toto += ht_deci;

                                    // Example: product post 70700000 with VAT code 2 gives
                                    // 70700020. The agency offset is added the same way as for
                                    // charges.
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dtFamilles.Select("fam_id=" + famille)[0]["fam_poste_produit"]) + Convert.ToInt32(taux) * 10;
                                    if (agence_id_ecriture > 0)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dtFamilles.Select("fam_id=" + famille)[0]["fam_poste_produit"]) + Convert.ToInt32(taux) * 10 + agence_id_ecriture;
                                    }

                                    

                                    // The title is the family label, cut to 25 characters, plus
                                    // the rate label. With an agency label, the family part is cut
                                    // to 20 and the agency label appended.
                                    string intitule1 = dtFamilles.Select("fam_id=" + famille)[0]["fam_libelle"].ToString();
                                    if (intitule1.Length > 25)
                                        intitule1 = intitule1.Substring(0, 25);
                                    intitule1 = intitule1 + " " + dtTVA.Select("tva_id=" + taux)[0]["tva_libelle"].ToString();
                                    
                                    if (agence_libelle_ecriture.Trim().Length > 0)
                                    {
                                        intitule1 = dtFamilles.Select("fam_id=" + famille)[0]["fam_libelle"].ToString();
                                        if (intitule1.Length > 20)
                                            intitule1 = intitule1.Substring(0, 20);
                                        intitule1 = intitule1 + " " + dtTVA.Select("tva_id=" + taux)[0]["tva_libelle"].ToString() + " " + agence_libelle_ecriture;
                                    }


                                    bd.Cmd.Parameters["@intitule"].Value = intitule1;
                                    bd.Cmd.CommandText = sql_plan_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = sql_cpt_gest;
                                    // The entry label is the same as the account title.
                                    bd.Cmd.Parameters["@libelle"].Value = intitule1;
                                    // A positive HT is credited to the product account. Zero or a
                                    // negative amount is debited at its absolute value.
                                    if (ht_deci > decimal.Zero)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = ht_deci;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = -ht_deci;
                                    }
                                    try
                                    {
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    catch (Exception er)
                                    {
                                        if (er.ToString().ToUpper().Contains("UNIQ"))
                                        {
                                            if (intitule1.Length > 27)
                                                intitule1 = intitule1.Substring(0, 27);
                                            intitule1 += (DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString()).Substring(0, 3);
                                            bd.Cmd.Parameters["@libelle"].Value = intitule1;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            RecupErreur.ClassErreur.Erreur(er.ToString(), nomSocetMaj);
                                            return false;
                                        }

                                    }


                                    if (tauxEscompte > decimal.Zero)
                                    {
                                        // Discount per family and rate is HT × rate %. Example:
                                        // 100.00 at 2% gives 2.00 on post 66500000 + rate × 10.
                                        decimal ej = Math.Round(ht_deci * tauxEscompte / 100,2,MidpointRounding.AwayFromZero );
                                        total_escompte += ej;

                                        // The discount post is 66500000 plus the rate code times
                                        // 10, with no agency offset.
                                        bd.Cmd.Parameters["@num_cpt"].Value = 66500000 + Convert.ToInt32(taux) * 10;
                                        intitule1 = "Escompte " + dtTVA.Select("tva_id=" + taux)[0]["tva_libelle"].ToString();
                                        bd.Cmd.Parameters["@intitule"].Value = intitule1;
                                        bd.Cmd.CommandText = sql_plan_cpt;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = sql_cpt_gest;

                                        intitule1 = intitule1 + " " + dtFamilles.Select("fam_id=" + famille)[0]["fam_libelle"].ToString();
                                        if (intitule1.Length > 30)
                                        {
                                            intitule1 = intitule1.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@libelle"].Value = intitule1;

                                        // The discount is debited when positive and credited at
                                        // its absolute value otherwise.
                                        if (ej > decimal.Zero)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = ej;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -ej;
                                        }

                                        bd.Cmd.ExecuteNonQuery();

                                        // escompte_facture records, per rate, the rate code, the
                                        // discount and its VAT share.
                                        bd.Cmd.CommandText = "insert into escompte_facture(ef_fac,ef_taux,ef_escompte,ef_tva)  values (@fv_fac_num,@ef_taux,@ef_escompte,@ef_tva) ";


                                        bd.Cmd.Parameters["@ef_taux"].Value = Convert.ToInt32(taux);


                                        // The VAT share of the discount is VAT × rate %. Example:
                                        // 2.00 of VAT at 2% gives 0.04.
                                        decimal ee = Math.Round(tva_deci * tauxEscompte / 100,2,MidpointRounding.AwayFromZero );
                                        total_tva_escu += ee;

                                        bd.Cmd.Parameters["@ef_escompte"].Value = ej;
                                        bd.Cmd.Parameters["@ef_tva"].Value = ee;

                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }

                                if (total_tva != decimal.Zero)
                                {
                                    bd.Cmd.Parameters["@intitule"].Value = "TVA COLLECTEE";
                                    // Collected VAT goes to 44571000 and is credited when
                                    // positive.
                                    bd.Cmd.Parameters["@num_cpt"].Value = 44571000;
                                    if (total_tva > decimal.Zero)
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = total_tva;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = -total_tva;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    }
                                    // Labels get no time when facNum or the caller's num_bl is
                                    // positive. Other VAT entries carry the sale time.
                                    if (facNum > 0 || num_bl > 0)
                                    {
                                        bd.Cmd.Parameters["@libelle"].Value = "TVA VENTES " ;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@libelle"].Value = "TVA VENTES " + date.ToLongTimeString();
                                    }
                                    bd.Cmd.CommandText = sql_plan_cpt;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = sql_cpt_gest;
                                    bd.Cmd.ExecuteNonQuery();

                                    // The VAT part of the discount is debited on the same VAT
                                    // account.
                                    if (tauxEscompte > decimal.Zero && total_tva_escu != decimal.Zero)
                                    {
                                        bd.Cmd.CommandText = sql_cpt_gest;
                                        bd.Cmd.Parameters["@libelle"].Value = "Escompte " + tauxEscompte +"%";
                                        if (total_tva_escu > decimal.Zero)
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = total_tva_escu;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = -total_tva_escu;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        }
                                        bd.Cmd.ExecuteNonQuery();
                                    }


                                }
                                // The counterpart is total HT + VAT less discounts, debited when
                                // positive and credited otherwise.
                                if (total_tva + toto > decimal.Zero)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    // Example: HT 100.00, VAT 20.00 and discounts of 2.00 and 0.40
                                    // give a debit of 117.60.
                                    bd.Cmd.Parameters["@montant"].Value = toto + total_tva  - total_escompte - total_tva_escu;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = -(toto + total_tva  - total_escompte - total_tva_escu);
                                }
                                if (num_cli <= 0)
                                {
                                    // art_pos is set only when a charge-account line was booked.
                                    // Such sales are countered on that post instead of the cash
                                    // customers account.
                                    if (art_pos > 0)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = art_pos;
                                        bd.Cmd.Parameters["@libelle"].Value = "COMPTE SOCIETE DU " + date.ToShortDateString();
                                        bd.Cmd.CommandText = sql_cpt_gest;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@libelle"].Value = "VENTES DU " + date.ToLongTimeString();
                                        bd.Cmd.Parameters["@intitule"].Value = "CLIENTS COMPTANT";
                                        // Otherwise anonymous sales are countered on the cash
                                        // customers account 41030000.
                                        bd.Cmd.Parameters["@num_cpt"].Value = 41030000;
                                        bd.Cmd.CommandText = sql_plan_cpt;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = sql_cpt_gest;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                // cas du client
                                else
                                {
                                    // The label prefers _divers, falls back on the client name,
                                    // and is cut to 30 characters.
                                    string lib_cli = "VENTES " + _divers + " du " + date.ToLongTimeString();
                                    if (_divers.Trim().Length == 0 && num_cli > 0)
                                    {
                                        lib_cli = "VENTES " + cli_nom +  " " + date.ToLongTimeString();
                                    }
                                    if (lib_cli.Length > 30)
                                    { lib_cli = lib_cli.Substring(0, 30); }
                                    bd.Cmd.Parameters["@libelle"].Value = lib_cli;

                                    if (client_gene)
                                    {
                                        //on ecrit au comptant que si pas de fac , sinon on ecrit au centralisateur , l'ecrit n'est pas cree par poste car le compte n'est pas juste pour le poste(le ,centralisateur du poste client ne doit pas etre mis sur la fac )
                                        if (facNum <= 0 )                               //on ne met pas le comptant si facten comtant
                                        {
                                            {
                                                 
                                                // cas tresor
                                                    bd.Cmd.Parameters["@intitule"].Value = "FAE " + cli_nom;
                                                    // The FAE entry goes to the client's own account
                                                    // number from RecupererPosteClient, and only when
                                                    // there is no invoice number.
                                                    bd.Cmd.Parameters["@num_cpt"].Value = no_cpt_cli;
                                                    bd.Cmd.CommandText = sql_plan_cpt;
                                                    bd.Cmd.ExecuteNonQuery();
                                                    bd.Cmd.CommandText = sql_cpt_gest;
                                                    bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    else
                                    {

                                        bd.Cmd.Parameters["@intitule"].Value = "CLIENTS CREDIT";
                                        // Credit clients without client_gene are countered on the
                                        // centralising client post.
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_client_centralisateur; 
                                        bd.Cmd.CommandText = sql_plan_cpt;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = sql_cpt_gest;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                                    if (debug) { MessageBox.Show("ecriture client facturer=" + facturer + " facnum=" + facNum); }
                                    // An invoiced client also receives a receivable entry for the
                                    // full net amount.
                                    if (facturer && facNum > 0)
                                    {
                                        if (debug) { MessageBox.Show("ecriture tot ht+tva=" + (total_tva + toto)); }
                                        // The receivable uses the same net amount and sign rule as
                                        // the counterpart above.
                                        if (total_tva + toto > decimal.Zero)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = toto + total_tva  - total_escompte - total_tva_escu;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = -(toto + total_tva  - total_escompte - total_tva_escu);
                                        }

                                        // With client_gene, the receivable is posted to poste_cli
                                        // in the general ledger. Otherwise it goes to the client
                                        // ledger through sql_cpt_cli.
                                        if (client_gene)
                                        {
                                            bd.Cmd.CommandText = sql_cpt_gest;
                                            bd.AjouterParam("@num_cpt", poste_cli);
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@client"].Value = num_cli;
                                            bd.Cmd.CommandText = sql_cpt_cli;
                                        }
                                        string lib_cli1 = "FAC " + _divers;
                                        if (_divers.Trim().Length == 0 && num_cli > 0)
                                        {
                                            lib_cli1 = "FAC " + cli_nom;
                                        }
                                        if (lib_cli1.Length > 30)
                                        { lib_cli1 = lib_cli1.Substring(0, 30); }
                                        bd.Cmd.Parameters["@libelle"].Value = lib_cli1;
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                if (tab_regl != null)
                                {
                                    // Payment entries use the cash journal, CA, unless the agency
                                    // has its own code.
                                    bd.Cmd.Parameters["@journal"].Value = "CA";
                                    if (agence_journal_caisse.Trim().Length > 0)
                                    {
                                        bd.Cmd.Parameters["@journal"].Value = agence_journal_caisse.Trim();
                                    }
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    decimal total = decimal.Zero;
                                    int ligne_eec = 0;
                                    string mod_regl_art = "";
                                    // Each payment writes a debit on its mode's post and a
                                    // matching credit on the customer side, so the cash journal
                                    // balances payment by payment.
                                    foreach (Reglement rg in tab_regl)
                                    {
                                        ligne_eec++;
                                        mod_regl_art = rg.libelle;

                                        decimal montant = rg.montant - rg.a_rendre;
                                        total += montant;

                                        // rajout ligne par ligne
                                        string lib = "REGLT " + _divers;
                                        if (_divers.Trim().Length == 0 && num_cli > 0)
                                        {
                                            lib = "REGLT" + cli_nom;
                                        }
                                        if (lib.Length > 30)
                                        { lib = lib.Substring(0, 30); }
                                        bd.Cmd.Parameters["@libelle"].Value = lib;
                                        // Each payment debits its mode's post and credits the
                                        // customer side. A credit client also receives a
                                        // client-ledger entry.
                                        bd.Cmd.Parameters["@num_cpt"].Value = dtMode_Reglement.Select("mr_id=" + rg.mode)[0]["mr_poste"];
                                        if (montant > decimal.Zero)
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = montant;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@montant"].Value = -montant;
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        }
                                        bd.Cmd.CommandText = sql_cpt_gest;
                                        bd.Cmd.ExecuteNonQuery();
                                        if (montant > decimal.Zero)
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                            bd.Cmd.Parameters["@montant"].Value = montant;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                            bd.Cmd.Parameters["@montant"].Value = -montant;
                                        }
                                        // fin bon de ligne par ligne
                                        string lib1 = "REGLT " + _divers + " " + mod_regl_art;
                                        if (_divers.Trim().Length == 0 && num_cli > 0)
                                        {
                                            lib1 = "REGLT " + cli_nom + " " + mod_regl_art;
                                        }
                                        if (lib1.Length > 30)
                                        { lib1 = lib1.Substring(0, 30); }
                                        bd.Cmd.Parameters["@libelle"].Value = lib1;
                                        // The credit side depends on the customer. It is the cash
                                        // customers account for anonymous sales and poste_cli with
                                        // client_gene. Otherwise it is the centralising post plus
                                        // a client-ledger entry.
                                        if (num_cli <= 0)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = 41030000;
                                            bd.Cmd.CommandText = sql_cpt_gest;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            if (client_gene)
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = poste_cli;
                                                bd.Cmd.CommandText = sql_cpt_gest;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                            else
                                            {
                                                bd.Cmd.Parameters["@num_cpt"].Value = poste_client_centralisateur;
                                                bd.Cmd.CommandText = sql_cpt_gest;
                                                bd.Cmd.ExecuteNonQuery();
                                                // For a credit client, the client ledger also
                                                // receives the payment, labelled with the mode only.
                                                bd.Cmd.Parameters["@libelle"].Value = "REGLT " + mod_regl_art;
                                                bd.Cmd.CommandText = sql_cpt_cli;
                                                bd.Cmd.ExecuteNonQuery();
                                            }

                                        }

                                    }
                                }

                            }
                        }

                        // kdo fidelite aléatoire
                        kdoAleatoire = false;
                        if (!estDegrade)
                        {
                            // A random gift is granted at most once per scheduled hour per till,
                            // once the clock passes the earliest open slot. Example: slot 1430
                            // fires at 14:30 or later.
                            bd.Cmd.CommandText = "select * from cadeau_aleatoire";
                            DataTable dt_cadeau_alea = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_cadeau_alea);

                            // Gifts are drawn only when at least one cadeau_aleatoire row exists.
                            if (dt_cadeau_alea.Rows.Count > 0)
                            {

                                // Only this till's hours not yet used (hcc_ok null) are
                                // considered, earliest first.
                                bd.Cmd.CommandText = "select min(hcc_heure) as heure from heure_cadeau_caisse where hcc_ok is null and hcc_caisse=@v_caisse" ;
                                DataTable dt_hcc_heure = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt_hcc_heure);
                                // min() returns one row with a null value when no hour is open,
                                // hence the test on empty text.
                                if (dt_hcc_heure.Rows.Count > 0 && dt_hcc_heure.Rows[0]["heure"].ToString() .Trim () != "")
                                {
                                    int heure = Convert.ToInt32(dt_hcc_heure.Rows[0]["heure"]);
                                    // The time is compared as HHMM. Example: 14:05 gives 1405.
                                    if (DateTime.Now.Hour * 100 + DateTime.Now.Minute >= heure)
                                    {
                                        kdoAleatoire = true;
                                        bd.AjouterParam("@hcc_heure", heure);
                                        // The slot is marked used and the win recorded, both
                                        // inside the transaction.
                                        bd.Cmd.CommandText = "update heure_cadeau_caisse set hcc_ok='O' where hcc_caisse=@v_caisse and hcc_heure=@hcc_heure" ;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = "insert into cadeau_caisse (cc_caisse,cc_date) values (@v_caisse,@v_date)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                }
                            }
                        }




                        // mise a jour compteur ticket et signature du dernier ticker
                        dessin = "mise a jour compteur ticket et vente";

                            // The counters table must end holding the last ticket, sale sequence
                            // and signature written here, because the next sale chains its
                            // signatures from these values. @v_id_seq and @v_signature hold the
                            // values of the last sale row inserted.
                            bd.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  where  c_poste=@v_poste ";

                            bd.Cmd.ExecuteNonQuery();


                            // mise a jour signature mvt_caisse
                            if (utiliseReglement)
                            {
                                dessin = "mise ajour compteur encaiss";
                                // Either the cash-movement chain or the payment chain is advanced,
                                // never both. utiliseReglement is set only on the client credit
                                // path, and in that case the payment block is skipped.
                                bd.Cmd.CommandText = " update compteur set c_num_encaissement=@mc_id_seq, c_signature_encaissement=@mc_signature  where  c_poste=@v_poste ";
                                bd.Cmd.ExecuteNonQuery();

                            }
                            else if (reglementEnregistre)
                            {
                                dessin = "mise ajour compteur reglement";
                                // The payment counter takes the last payment's sequence and
                                // signature.
                                bd.Cmd.CommandText = " update compteur set c_num_reglement=@regl_id_seq, c_signature_reglement=@regl_signature  where  c_poste=@v_poste ";
                                bd.Cmd.ExecuteNonQuery();

                            }

                        // mise a jour des compteur dans la base degrade
                            if (bdDeg != null && !estDegrade)
                            {
                                // Degraded mode means working from a second database. Outside
                                // degraded mode, that database's counters are kept in step so it
                                // can carry on the same signature chains. This update runs outside
                                // the main transaction and is not rolled back with it.
                                dessin = "mise a jour compteur degradé";
                                // The degraded database receives the same values from local
                                // variables: last ticket, last sale sequence and signature, and
                                // payment or movement counters.
                                bdDeg.AjouterParam("@t_signature", sign_ticket);
                                bdDeg.AjouterParam("@v_signature", erreur_aff_vente);
                                bdDeg.AjouterParam("@ticket", ticketNum);
                                bdDeg.AjouterParam("@v_id_seq", dernierIdSeq);
                                bdDeg.AjouterParam("@v_poste", numPoste);
                                bdDeg.AjouterParam("@regl_id_seq", num_reglt);
                                bdDeg.AjouterParam("@regl_signature", sign_reglt);
                                bdDeg.AjouterParam("@mc_id_seq", dernierIdSeqEncaissement);
                                bdDeg.AjouterParam("@mc_signature", signature_mouv);

                                // bdDeg's connection is opened and closed around this single
                                // update.
                                bdDeg.Cmd.Connection.Open();
                                bdDeg.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  where c_poste=@v_poste ";
                                // The payment and encaissement counters are updated only when a
                                // sequence number was actually produced. Otherwise the -1 or 0
                                // initial values would overwrite them.
                                if (reglementEnregistre && num_reglt > 0)
                                {
                                    // Each variant also rewrites the ticket and sale counters, so
                                    // exactly one update runs.
                                    bdDeg.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  ,c_num_reglement=@regl_id_seq, c_signature_reglement=@regl_signature  where  c_poste=@v_poste ";
                                }
                                else if (utiliseReglement && dernierIdSeqEncaissement > 0)
                                {
                                    bdDeg.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  ,c_num_encaissement=@mc_id_seq, c_signature_encaissement=@mc_signature   where  c_poste=@v_poste ";
                                }
                                bdDeg.Cmd.ExecuteNonQuery();



                                bdDeg.Cmd.Connection.Close();
                            }





                            if (OpenAndClose)
                            {
                                // The commit is the last database step. An exception before it
                                // goes to the handlers below.
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                            }

                        // The prize message is shown only after the commit, so a rolled-back sale
                        // never announces a gift.
                        if (kdoAleatoire)
                        {
                            string kdo_alea = "Le client a gagné un CADEAU de maniere aléatoire!\nVeuillez le lui donner";
                            if (AfficheMessageBox)
                            {
                                // The gift notice is a modal window with red text.
                                FormMessage frm = new FormMessage(Color.Red, kdo_alea );
                                frm.ShowDialog();
                            }
                        }

                 
                        return true;
            }
            catch (DbException er)
            {
                // Overflow errors from the database get a dedicated message. Every other database
                // error is logged with the current step from dessin.
                if (bd.Trans != null && bd.Trans.Connection != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                // The overflow text is matched in French, so this branch depends on the language
                // of the server's messages.
                if (er.ToString().Contains("erreur de dépassement arithmétique"))
                {
                    mess_erreur = "Enregistrement annulé ! Vous ne pouvez pas enregistrer un aussi gros montant ou quantité !";
                    if (AfficheMessageBox)
                    {MessageBox.Show("Enregistrement annulé ! Vous ne pouvez pas enregistrer un aussi gros montant ou quantité !\n" + dessin + "\n" + er);}
                }
                else
                    RecupErreur.ClassErreur.Erreur("Enregistrement des ventes annulées :\n" + dessin + "\n" + er,nomSocetMaj);
                return false;
            }
            catch (Exception er)
            {
                // Non-database errors are logged without an explicit rollback. When OpenAndClose
                // is set, closing the connection in finally ends the open transaction.
                RecupErreur.ClassErreur.Erreur("Enregistrement des ventes annulé :\n" + dessin + "\n" + er,nomSocetMaj);
                return false;
            }
            finally
            {
                // Runs on every exit path, including the early returns that skip an explicit
                // close.
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }




    }

}
