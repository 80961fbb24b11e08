/*
 * Records one sale from a till into the database and returns whether it was stored. Every
 * statement goes through the shared static bd object and its single command, whose named
 * parameters pile up from step to step: values set early, such as @v_caisse, @v_date, @v_poste,
 * @ticket and @v_fac, are reused by later inserts, and any parameter a statement needs must have
 * been added before it runs. Static fields of the class (bd, numPoste, numAgence, the option flags
 * and the reference tables loaded by ChargerTables) decide which branches run. Chained signatures
 * start from values read from this till's counters and from the agency's last invoice, and the
 * final update of compteur stores the last numbers and signatures for the next sale. When
 * OpenAndClose is false, the caller's open connection and transaction are used as they are.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Data.Common;
using BraleZo.BD;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;

namespace BraleZo.Norme
{
    public partial class ClassVente
    {
        /// <summary>
        /// Records one till sale in a single pass. The order is fixed: checks, invoice or delivery
        /// note, signed ticket, per-rate totals, sale lines, payments, then the signature counters.
        /// Each signature chains on the one before it, so a step that is reordered or skipped
        /// breaks the chain for every later record on this till. Returns false on any refusal or
        /// error. The out numbers are only meaningful when it returns true.
        /// </summary>
        public static bool RecupVenteExterne(bool OpenAndClose, int util, int caisse, int sous_caisse, DateTime date, int num_bl, int num_cli, string cli_nom, int vendeur , DateTime _date_liv , bool facturer , decimal tauxEscompte , int pompe,int pompiste ,int stock ,List<Class_ligne_vente> tab_lignes, List<Reglement> tab_regl, List<Class_cheq_encaiss> tab_infos_cheq, string[] _tab_comm, int _devis_id, List<Class_menu> _liste_menu, Class_commande_menu _commande_menu, string _divers, int _compte_soc , decimal _ttc , decimal _a_rendre , int _reservation_client_id , string _remarque , int _client_fidele , int _pts_a_retirer , int _kdo_id , bool _express ,int veh_id ,int km ,string _ticket_melverio ,string _carte_station_code , long ticketNumAnulle , string comTicketAnnule , out int facNum , out int blNum , out long ticketNum , int fac_id , List<Registre_carburant> tab_registre_carb , string ref_bon_commande )
        {
            // A company-account sale is never tied to a customer, so the customer-only steps below
            // (invoice, cash movements, customer entries) are all skipped.
            if (_compte_soc > 0)
                num_cli = 0;
            // poste_client receives the customer's ledger post from RecupererPosteClient, and
            // poste_client_gene the general post that the same call returns through its out
            // parameter. Both stay 0 for walk-in and company-account sales, because num_cli is
            // then 0 or below and the lookup is not made. They are read much later: poste_client
            // for the customer debit when client_gene is set, and poste_client_gene for the debit
            // of an uninvoiced credit sale in the direct posting block.
            int poste_client = 0;
            int poste_client_gene = 0;
            if (num_cli > 0)
            {
                // A credit customer without a ledger account is refused here, before any
                // connection is opened. That is why the out values are set on this early return.
                poste_client = ClassClient.RecupererPosteClient(num_cli, out poste_client_gene, bd, nomSocetMaj, numAgence);
                if (poste_client <= 0)
                {
                    facNum = 0;
                    blNum = 0;
                    ticketNum = 0;
                    return false;
                }
            }
            // The out parameters must be assigned on every path. These defaults are what the
            // caller sees after any later early return.
            facNum = 0;
            blNum = 0;
            ticketNum = 0;
            // reglt turns true as soon as the payment section walks a payment, and encaiss as soon
            // as a payment is booked as a cash movement. The two sections exclude each other,
            // because the payment section only runs when encaiss is still false. At the end,
            // exactly one of them chooses which counter columns (payments or cash movements) get
            // updated for this till.
            bool reglt = false;//si ya des reglements
            bool encaiss = false;
            // etape names the step in progress, and both catch blocks write it into the error
            // report, so a failure log says where the sale stopped. Inside the line loop it is
            // replaced by the line's article, family, quantity, cost, HT, VAT and discount. In the
            // tag section it is replaced by the values parsed from the receipt.
            string etape = "";
            // reg_difference adds up the TTC given to the sale rows: plain lines at their own HT
            // plus VAT, and lot or menu components at the amounts spread to them. For a walk-in
            // sale it is compared with the money received once the payments are written, so a
            // spreading that does not add back up to the lines refuses the sale at that point.
            decimal reg_difference = 0;
            // Date handed to the invoice numbering. It is today unless tills are managed, in which
            // case it becomes the till's cais_fin. It is only read when an invoice number has to
            // be computed for a credit customer.
            DateTime dateFinExoSelect;
            try
            {
                // bd is the shared static database object. Every statement below runs through its
                // one command, so nothing can be recorded without it. This check returns before
                // any connection is opened or any parameter is set.
                if (bd == null)
                {
                    MessageBox.Show("La connexion à la base de donnée n'a pas été définie pour CreerVente [Norme]");
                    return false;
                }

                // kdoAleatoire is a static flag that tells the end of the method to show the
                // random gift message after the commit. Clearing it at the start means a win from
                // an earlier sale cannot show up for this one. It is cleared again just before the
                // gift check near the end.
                kdoAleatoire = false;
                // blNum starts as the delivery-note number passed in. Creer_bl overwrites it
                // through its out parameter when a note is created. The stock-per-invoice rows
                // later fall back on it as their reference when no invoice number is on @v_fac.
                blNum = num_bl;
                etape = "verif montants ventes et regl";

                // Only walk-in cash sales are checked against their payments at this point. Credit
                // and company-account sales may legitimately differ from what is paid now.
                // Example: lines of 10.00 and 5.50 against a 20.00 payment with 4.50 change give
                // 15.50 = 15.50, so the sale goes ahead.
                if (num_cli <= 0 && tab_regl != null && _compte_soc <= 0)
                {
                    // test1 and test2 only build a readable listing of the lines and payments for
                    // the mismatch message and the error log. They play no part in the comparison
                    // itself, which uses montant1 and montant2.
                    string test1 = "";
                    string test2 = "";
                    decimal montant1 = 0;
                    decimal montant2 = 0;
                    foreach (Class_ligne_vente lig in tab_lignes)
                    {
                        test1 = test1 + "\nid=" + lig.art_id.ToString() + " " + lig.lib + " " + (lig.ht + lig.tva).ToString();
                        montant1 = montant1 + lig.ht + lig.tva;

                    }
                    foreach (Reglement r in tab_regl)
                    {
                        // Each payment counts net of the change given back. Example: a 50.00 note
                        // with 12.30 returned counts as 37.70, so a single line of 37.70 matches
                        // it exactly.
                        montant2 = montant2 + r.montant - r.a_rendre;
                        test2 = test2 + "\n reglement " + r.libelle + " mt=" + r.montant.ToString() + " a rendre " + r.a_rendre.ToString();
                    }
                    // The comparison is exact on decimals, so a one-cent rounding gap between the
                    // lines and the payments is enough to refuse the sale.
                    if (montant2 != montant1)
                    {
                        // The sale is refused before ChargerTables runs or any connection is
                        // opened, so nothing has been written yet. The listing goes both to the
                        // screen and to the error log, stamped with the current date and time.
                        MessageBox.Show("Montant des ventes différent des reglements " + test1 + "\n" + test2);
                        ClassErreur.Erreur("Montant des ventes différent des reglements " + DateTime.Now.ToShortDateString() + " " +  DateTime.Now.ToShortTimeString()+ test1 + ";" + test2, nomSocetMaj);
                        return false;
                    }
                }

                etape = "charger tables";
                // Loads the reference tables (VAT rates, families, lots and the others) that the
                // lookups below read with Select; each lookup reads element 0, so a missing id
                // will throw.
                ChargerTables(false, bd, nomSocetMaj);
                dateFinExoSelect = DateTime.Today;
                // The shared command keeps its parameters between calls, so an existing @v_caisse
                // is updated in place rather than added a second time.
                if (bd.Cmd.Parameters.Contains("@v_caisse"))
                {
                    bd.Cmd.Parameters["@v_caisse"].Value = caisse;
                }
                else
                {
                    bd.AjouterParam("@v_caisse", caisse);
                }
                // With till management on, the till row is read with Rows[0] and no count check.
                // An unknown till id therefore raises an exception, which the generic catch logs
                // with etape "gestion caisse cais fin" before returning false.
                if (gestionCaisse) // [norme] 01/06/2018 test si gestion caisse
                {
                    etape = "gestion caisse cais fin";
                    bd.Cmd.CommandText = "select cais_fin from caisse where cais_id=@v_caisse ";
                    DataTable dt_caf = new DataTable();
                    // The adapter's SelectCommand is pointed at the shared command, so the fill
                    // runs with every parameter already on it, including @v_caisse. A data adapter
                    // opens a closed connection itself and closes it again after the fill, so this
                    // read works before the connection is opened below.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt_caf);
                    // When tills are managed, the invoice numbering further down uses this till's
                    // period end instead of today.
                    dateFinExoSelect = Convert.ToDateTime(dt_caf.Rows[0]["cais_fin"]);

                    // Only the day part is passed to the invoice numbering. The time of the till's
                    // period end plays no part in choosing the invoice number.
                    dateFinExoSelect = dateFinExoSelect.Date;
                }
                // When OpenAndClose is false, the caller owns the connection and transaction, and
                // this method neither opens nor commits them.
                if (OpenAndClose)
                {
                    // From here on, the connection stays open until the commit, the early returns
                    // that close it, or the finally block. Every statement sent through bd.Cmd
                    // runs on it.
                    bd.Cmd.Connection.Open();
                    //TRANSACTION
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    // Setting the transaction on the shared command makes every later
                    // ExecuteNonQuery, ExecuteScalar and adapter fill through bd.Cmd part of it.
                    // That includes the calls made inside Creer_bl, NumeroTicket and the other
                    // helpers that receive bd.
                    bd.Cmd.Transaction = bd.Trans;
                }
                //RECUPERER UTILISATEUR ET POSTE
                ClassBD.ChargerUtilCour(bd, util);
                if (gestionCaisse) // [norme] 01/06/2018 test si gestion caisse
                {
                    //verifier si la caisse n'a pas deja ete cloturée
                    bd.Cmd.CommandText = "select case when cais_date_cloture is null then '0' else '1' end   from caisse where cais_id=@v_caisse";
                    // The query returns the text '0' for a till with no closing date and '1' once
                    // a closing date is set. The result is trimmed before it is compared.
                    string test_cais = bd.Cmd.ExecuteScalar().ToString().Trim();
                    // A closed till must not take new sales. The rollback assumes the transaction
                    // was opened above.
                    if (test_cais != "0")
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Vous ne pouvez pas enregistrer de vente ! cette caisse a deja ete cloturée ! veuillez relancer le programme !");
                        return false;
                    }
                }
                //INITIALISER PARAMETRES
                bd.AjouterParam("@v_poste", numPoste);
                bd.AjouterParam("@agence", numAgence);

                // Declared here because the ticket insert uses it, and so do the counter update at
                // the end and the copy of that update sent to the degraded database.
                string t_signature = "";
                // reqSupp deletes this article's vente_ardp rows for the sale date and till. It
                // runs after each stored row only when the sale cancels a ticket, meaning a cancel
                // comment or a cancelled ticket number is given. It uses whatever @v_art holds at
                // that moment, which is the article of the row just inserted.
                string reqSupp = "delete from vente_ardp where va_art=@v_art and va_date=@v_date and va_caisse=@v_caisse";
                //verif date dernier ticket inferieure
                bd.Cmd.CommandText = "select  case when max(t_horodatage) is null then '01/01/1900'  else max(t_horodatage) end   as date from ticket where t_code_caisse=@v_poste ";
                // This is the latest timestamp among this till's tickets. When the till has no
                // ticket yet, the query returns a fixed early date, so a first sale never trips
                // the date check below.
                DateTime date_max_poste = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                // A clock that runs behind is tolerated within the last nb_ticket_limite_erreur
                // tickets. Only a sale dated before that window is reported, and it is logged once
                // per maximum date. Even then the sale is still recorded.
                if (origine_donnees == "IN" && date < date_max_poste) // si date vente < dernier ticket en base
                {
                    bool estPremSign = false;
                    string poste = "";
                    // NumeroTicket is called here only for its ticket number; the signature and
                    // first-signature outputs are ignored. Subtracting nb_ticket_limite_erreur
                    // sets the start of the tolerated window. Example: with number 5000 and a
                    // limit of 20, only tickets numbered above 4980 are compared with the sale
                    // date.
                    long num = ClassFonctions.NumeroTicket(out estPremSign, out poste, numPoste, bd, nomSocetMaj);
                    bd.AjouterParam("@num", num - nb_ticket_limite_erreur);
                    bd.Cmd.CommandText = "select  case when max(t_horodatage) is null then '01/01/1900'  else max(t_horodatage) end   as date from ticket where t_code_caisse=@v_poste and t_numero>@num";
                    DateTime date_max_poste2 = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
                    if (date < date_max_poste2)
                    {
                        MessageBox.Show("Problème dans les dates , la dernière vente enregistrée à " + date_max_poste.ToShortDateString() + " " + date_max_poste.ToLongTimeString() + "." + date_max_poste.Millisecond.ToString() + " a une date supérieure a celle-ci " + date.ToShortDateString() + " " + date.ToLongTimeString() + "." + date.Millisecond.ToString() + " !\nVeuillez vérifier la date et heure de votre machine");
                        bd.Cmd.CommandText = "if not exists (select pd_id from probleme_date where  pd_date_max_poste=@pd_date_max_poste and pd_poste=@pd_poste)  insert into probleme_date (pd_date,pd_poste,pd_util,pd_date_max_poste)  values (@pd_date,@pd_poste,@pd_util,@pd_date_max_poste)";
                  
                        // These parameters are added after the command text is set. They only have
                        // to exist when ExecuteNonQuery runs. @pd_poste repeats numPoste under its
                        // own name for this table.
                        bd.AjouterParam("@pd_date", date);
                        bd.AjouterParam("@pd_date_max_poste", date_max_poste);
                        bd.AjouterParam("@pd_util", util);
                        bd.AjouterParam("@pd_poste", numPoste);
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                etape = "mise en liste des montants par taux de tva";
                // Groups the lines by VAT code. Ticket and invoice signatures are computed from
                // these per-rate totals, not from individual lines. Example: two lines at code 2
                // of 10.00 HT and 2.00 VAT each give one entry with HT 20.00 and TTC 24.00.
                Hashtable Tab_ctva = new Hashtable();
                // total_ht and total_ttc cover only kept lines. total_ttc feeds the ticket and
                // invoice signatures, montant_total_encaissement, the customer debit of a
                // non-immediate invoice, and the loyalty points. total_ht is stored only on
                // montant_total_encaissement.
                decimal total_ht = 0;
                decimal total_ttc = 0;
                // nb_lignes counts the lines as passed in, which includes menu component lines. It
                // does not count the rows a lot expands into later. The count is stored as
                // t_nb_lignes on the ticket.
                int nb_lignes = 0;
                foreach (Class_ligne_vente ligv in tab_lignes)
                {
                    // Lines that are null or have an article id of 0 or below count neither in the
                    // totals nor in nb_lignes.
                    if (ligv != null && ligv.art_id > 0)
                    {
                        nb_lignes++;
                        total_ht = total_ht + ligv.ht;
                        total_ttc = total_ttc + ligv.ht + ligv.tva;
                        // The VAT code as text is both the hashtable key and the filter of the
                        // dtTVA lookup. Two lines with the same code therefore share one entry.
                        string cttva = ligv.ctva.ToString();
                        if (Tab_ctva.ContainsKey(cttva))
                        {
                            ((ClassFonctions.MontantTtcTaux)Tab_ctva[cttva]).HT += ligv.ht;
                            ((ClassFonctions.MontantTtcTaux)Tab_ctva[cttva]).TTC += ligv.ht + ligv.tva;
                        }
                        else
                        {
                            // The first line of a code creates the entry, with its rate read from
                            // dtTVA. Later lines with the same code add their HT and TTC to it.
                            // Select with [0] raises an exception for a code that is not in dtTVA.
                            ClassFonctions.MontantTtcTaux mt = new ClassFonctions.MontantTtcTaux(ligv.tva + ligv.ht, Convert.ToDecimal(dtTVA.Select("tva_id="+cttva)[0]["tva_taux"]), ligv.ht, ligv.ctva ,ligv.tva + ligv.ht);
                            Tab_ctva.Add(cttva, mt);
                        }
                    }
                }
                // The entries are copied into a list because a Hashtable cannot be sorted. The
                // sorted list is what the ticket signature, the invoice signature and
                // total_encaissement all read.
                List<ClassFonctions.MontantTtcTaux> lstMontant = new List<ClassFonctions.MontantTtcTaux>();
                foreach (string k in Tab_ctva.Keys)
                {
                    lstMontant.Add((ClassFonctions.MontantTtcTaux)Tab_ctva[k]);
                }
                // Sorting by rate makes the order fed to the signatures the same every time,
                // whatever order the hashtable returns its keys in.
                lstMontant.Sort(ClassFonctions.MontantTtcTaux.CompareTaux);
                // @v_sous_caisse is null unless sub-tills are managed and one is given. Further
                // down, a positive sous_caisse is written into it whatever gestionSousCaisse says.
                if (gestionSousCaisse && sous_caisse > 0)
                {
                    bd.AjouterParam("@v_sous_caisse", sous_caisse);
                }
                else
                {
                    bd.AjouterParam("@v_sous_caisse", DBNull.Value);
                }
                //parametrer parametres
                bd.AjouterParam("@v_date", date);
                bd.AjouterParam("@v_util", util);
                // Every sale-line parameter is declared once here as null. Each branch below only
                // overwrites values, and any column it does not set keeps the value from the
                // previous line.
                bd.AjouterParam("@v_art", DBNull.Value);
                bd.AjouterParam("@v_ref", DBNull.Value);
                bd.AjouterParam("@v_libelle", DBNull.Value);
                bd.AjouterParam("@v_famille", DBNull.Value);
                bd.AjouterParam("@v_qte", DBNull.Value);
                bd.AjouterParam("@v_pruht", DBNull.Value);
                bd.AjouterParam("@v_ht", DBNull.Value);
                bd.AjouterParam("@v_tva", DBNull.Value);
                bd.AjouterParam("@v_ctva", DBNull.Value);
                bd.AjouterParam("@v_modp", DBNull.Value);
                // @v_modp takes the first payment's mode for every sale row, so a sale paid in
                // several modes shows only the first mode on its lines. With no payment list it
                // stays null. For a credit customer without immediate invoicing it stays null too.
                if (tab_regl != null && tab_regl.Count > 0)
                {
                    // When a credit customer is not invoiced immediately, no payment mode goes on
                    // the sale lines; payments are booked as cash movements instead.
                    if (num_cli > 0 && !estFacturationImmediate)
                    {
                        bd.AjouterParam("@v_modp", DBNull.Value);
                    }
                    else
                    {
                        bd.AjouterParam("@v_modp", tab_regl[0].mode);
                    }
                }
                bd.AjouterParam("@v_client", DBNull.Value);
                // A salesperson id of 0 or below is stored as null on the invoice and on the
                // ticket's t_code_vendeur. The salesperson statistics further down still use the
                // raw value passed in.
                if (vendeur > 0)
                {
                    bd.AjouterParam("@fv_vendeur", vendeur);
                }
                else
                {
                    bd.AjouterParam("@fv_vendeur", DBNull.Value);
                }
                bd.AjouterParam("@v_bl", DBNull.Value);
                // Once the invoice block runs, @v_fac holds the invoice number for the rest of the
                // sale. Through it, the sale rows, payments, cheques, the quote and the
                // stock-per-invoice rows are all tied to that invoice. Without an invoice it stays
                // null.
                bd.AjouterParam("@v_fac", DBNull.Value);
                bd.AjouterParam("@v_remise", DBNull.Value);
                bd.AjouterParam("@v_imput", DBNull.Value);
                // facNum is still 0 at this point, so only a delivery-note number switches the
                // posting to the central customer account.
                if (num_bl > 0 || facNum > 0)
                {
                    bd.Cmd.Parameters["@v_imput"].Value = poste_client_centralisateur;
                }
                // @blv_date is the delivery date. Besides choosing the invoice dates, it bounds
                // the position_stock update in the direct posting, which only touches positions
                // dated on or after it.
                bd.AjouterParam("@blv_date", _date_liv);
                // With a free invoice or a free invoice date, the delivery date becomes the
                // invoice date and the sale time becomes the validation date. Otherwise the two
                // are swapped.
                if (factureLibre || datefactureLibre)
                {
                    bd.AjouterParam("@fv_date", _date_liv);
                    bd.AjouterParam("@fv_date_valid", date);
                }
                else
                {
                    bd.AjouterParam("@fv_date", date.Date);
                    bd.AjouterParam("@fv_date_valid", _date_liv);
                }
                // This check runs after the transaction is already open, and returns without
                // rolling it back.
                if (caisse <= 0 && gestionCaisse) // [norme] 01/06/2018 test si gestion caisse
                {
                    System.Windows.Forms.MessageBox.Show("Le n° de caisse doit etre > 0 !");
                    return false;
                }
                // A positive sous_caisse overwrites the null or value set above, so the sub-till
                // is stored whenever one is passed.
                if (sous_caisse > 0)
                {
                    bd.Cmd.Parameters["@v_sous_caisse"].Value = sous_caisse;
                }
                #region avoir ou facture
                // Only a credit customer reaches the delivery-note or invoice step. Walk-in and
                // company-account sales, where num_cli is 0 or was forced to 0, go straight on to
                // the quote update and the ticket.
                if (num_cli > 0)
                {
                    etape = "vente a credit";
                    //VENTE A CREDIT FACTURE DIRECT OU BL 
                    if (!facturer)
                    {
                        //Vente en BL
                        etape = "creer bl";
                        // bd is passed by reference, so the note is written through the shared
                        // command and transaction. The new note number comes back in blNum. That
                        // number is later used as the reference of the stock-per-invoice rows,
                        // because @v_fac stays null for a delivery-note sale.
                        if (Creer_bl(ref bd, num_cli, num_bl  , numPoste , nomSocetMaj, stock, stockVenteId, util , blLibre, out blNum , ref_bon_commande , date))
                        {

                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        // In degraded mode, an invoice is turned into a delivery note unless
                        // immediate invoicing is enabled.
                        if( estDegrade && ! estFacturationImmediate)
                        {
                            etape = "facturation immediate";
                            MessageBox.Show("Pas de facturation immédiate en mode dégradé !\nVentepassée en BL." , "MODE DEGRADE");
                            if (Creer_bl(ref bd, num_cli, num_bl, numPoste, nomSocetMaj, stock, stockVenteId, util, blLibre, out blNum, ref_bon_commande , date))
                            {

                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                        // Invoice ids are split into bands of 100,000,000 per agency, or per till
                        // in degraded mode. Example: agency 3 gives ids from 300000001 up to
                        // 399999999. The next id is the band's current maximum plus 1.
                        int deb_compteur = 100000000;
                        int compteur = (numAgence * deb_compteur) + 1;
                        if(estDegrade)
                        {
                            // Example of the degraded band: till 12 gives invoice ids from
                            // 1200000001 upward, whatever the agency.
                            compteur = (numPoste * deb_compteur) + 1;
                        }
                        // @mat is the first id of the band and @mat1 the first id of the next
                        // band, so the maximum lookup stays inside one band. Example: agency 3
                        // gives @mat 300000001 and @mat1 400000001.
                        bd.AjouterParam("@mat", compteur);
                        bd.AjouterParam("@mat1", compteur + deb_compteur);
                        if(debug)
                        MessageBox.Show("enregistrer fac_id : " + fac_id.ToString());
                        // A positive fac_id from the caller is used as is, and no id is looked up.
                        // Otherwise a new id is taken from the band.
                        int fac_id_v = fac_id;
                        if (fac_id_v <= 0)
                        {
                            bd.Cmd.CommandText = "select case when max(fv_id) is null then 0 else max(fv_id) end  from facture_vente where fv_id>=@mat and fv_id<@mat1";
                            try
                            {
                                int fac_id_int = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                                // An empty band returns 0, and the id becomes the band's first
                                // value. Example: with 300000041 as the highest id of agency 3,
                                // the new invoice gets 300000042. With no invoice yet in that
                                // band, it gets 300000001.
                                if (fac_id_int == 0)
                                    fac_id_v = compteur;
                                else
                                    fac_id_v = fac_id_int + 1;
                            }
                            catch (Exception ee)
                            {
                                ClassErreur.Erreur("Norme calcul numero fv_id\n" + ee.ToString(), nomSocetMaj);
                                // The failure is logged and the transaction attached to the
                                // command is rolled back. That is the transaction opened above
                                // with OpenAndClose, or the caller's own transaction otherwise.
                                bd.Cmd.Transaction.Rollback();
                                return false;
                            }
                        }

                        // @cli is added here only for invoices. The payment section later adds it
                        // only when it is absent, so the payment rows of an invoiced sale carry
                        // this customer.
                        bd.AjouterParam("@cli", num_cli);
                        bd.AjouterParam("@fv_type", fv_type);
                        // @stock defaults to the sale stock and is overridden just below by a
                        // positive stock argument. The direct posting block sets it the same way
                        // again.
                        bd.AjouterParam("@stock", stockVenteId);
                        // recup signature facture precedente
                        string test_cleanup = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@agence )";
                        bd.Cmd.CommandText = test_cleanup;
                        DataTable dt_clean = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dt_clean);

                        string sign_prec = "";
                        if (dt_clean.Rows.Count > 0)
                        {
                            sign_prec = dt_clean.Rows[0]["fv_signature"].ToString().Trim();
                        }
                        // The delivery-note number is written on the invoice only when the
                        // facRefBL option is on and a note number was passed in.
                        if (facRefBL && num_bl > 0) // reference du numero de bl dans facture
                        {
                            bd.AjouterParam("@fv_ref_bl", num_bl);
                        }
                        else
                        {
                            bd.AjouterParam("@fv_ref_bl", DBNull.Value);
                        }
                        // A discount rate is stored on the invoice only when the escompte option
                        // is on. The direct posting block, however, posts a discount whenever
                        // tauxEscompte is positive.
                        if (escompte && tauxEscompte > 0)
                        {
                            bd.AjouterParam("@fv_escompte", tauxEscompte);
                        }
                        else
                        {
                            bd.AjouterParam("@fv_escompte", DBNull.Value);
                        }
                        if (stock > 0)
                        {
                            bd.Cmd.Parameters["@stock"].Value = stock;
                        }
                        // facNum was set to 0 above, so this branch is always taken. A free
                        // invoice reuses the delivery-note number, and a computed number of 0
                        // refuses the sale.
                        if (facNum <= 0)
                        {
                            if (debug)
                            {
                                MessageBox.Show("facNum <= 0");
                            }
                            if (factureLibre)
                            {
                                facNum = num_bl;
                            }
                            else
                            {
                                // With till management, numbering uses the till's period end read
                                // earlier; otherwise it uses today. Calcule_fac_vente_num also
                                // receives the agency, the till, the degraded flag, the current
                                // year end and the lock date.
                                if (gestionCaisse) // [norme] 01/06/2018 test si gestion caisse
                                {
                                    if (debug)
                                    {
                                        MessageBox.Show("enregistrer gestion caisse va calucler fac num");
                                    }
                                    facNum = Calcule_fac_vente_num(dateFinExoSelect.Date, numAgence, numPoste, estDegrade, dateFinExoCourant, dateVerrou, nomSocetMaj, bd);
                                }
                                else
                                {
                                    facNum = Calcule_fac_vente_num(DateTime.Today, numAgence, numPoste, estDegrade, dateFinExoCourant, dateVerrou, nomSocetMaj, bd);
                                }
                                if (facNum == 0)
                                {
                                    MessageBox.Show("Enregistrement annulé!");
                                    return false;
                                }
                            }
                        }
                        // @fv_fac_num is also the reference of the customer entry written below.
                        // It is added again with the same facNum before the discount rows in the
                        // direct posting.
                        bd.AjouterParam("@fv_fac_num", facNum);
                        if (debug)
                        {
                            MessageBox.Show("num fac=" + facNum);
                        }
                        //sign fac
                        string sign_fac = ClassFonctions.SignFacture(lstMontant, total_ttc, date.Date, facNum, numAgence, numPoste, raisonSociale, codePostal, numTVA, sign_prec, nomSocetMaj);
                        // An empty signature cancels the whole sale, rolling back everything
                        // written so far.
                        if (sign_fac.Trim() == "")
                        {
                            mess_erreur = mess_erreur + "\nSignature facture  non faite ! Opération annulée. ";
                            if (AfficheMessageBox)
                                MessageBox.Show("Signature facture  non faite ! Opération annulée.");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                        bd.AjouterParam("@fv_signature", sign_fac);
                        if (debug)
                        {
                            MessageBox.Show("sign fac=" + sign_fac);
                        }
                        bd.Cmd.Parameters["@v_fac"].Value = bd.Cmd.Parameters["@fv_fac_num"].Value;
                        // From this point, @v_bl holds the invoice row id, not a delivery-note
                        // number. It is reset to null after the invoice block.
                        bd.Cmd.Parameters["@v_bl"].Value = fac_id_v;


                        // Inserts the invoice, or overwrites it when an id was supplied, so that
                        // recording it again replaces the row instead of duplicating it.
                        bd.Cmd.CommandText = "if not exists (select fv_id from facture_vente where fv_id=@v_bl) insert into facture_vente ( fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  fv_type,fv_poste,fv_stock,fv_vendeur,fv_ref_bl,fv_escompte,fv_num_imp, fv_signature,fv_agence,fv_1ere_sign) values (@v_bl,@fv_date,@cli,@fv_fac_num,@v_util, @v_date,@fv_type,@v_poste,@stock,@fv_vendeur,@fv_ref_bl, @fv_escompte,0, @fv_signature,@agence,@fv_1ere_sign)  else  update facture_vente  set fv_date=@fv_date,fv_cli=@cli,fv_fac_num=@fv_fac_num, fv_util=@v_util, fv_date_valid=@v_date, fv_poste=@v_poste,fv_stock=@stock,fv_vendeur=@fv_vendeur, fv_ref_bl=@fv_ref_bl,fv_escompte=@fv_escompte  ,fv_num_imp=0,fv_signature=@fv_signature,fv_agence=@agence  ,fv_1ere_sign=@fv_1ere_sign  where fv_id=@v_bl ";
                        
                        // For this company type, the insert takes @fv_date_valid instead of the
                        // sale timestamp and leaves out fv_ref_bl. Its update still sets fv_ref_bl
                        // and also rewrites fv_type, which the default update leaves unchanged.
                        if (type_meuble == typeSoc) // [norme] 01/06/2018 test si type soc
                        {
                            bd.Cmd.CommandText = "if not exists (select fv_id from facture_vente where fv_id=@v_bl)  insert into facture_vente ( fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  fv_type,fv_poste,fv_stock,fv_vendeur,fv_escompte, fv_num_imp,fv_signature,fv_agence,fv_1ere_sign)  values (@v_bl,@fv_date,@cli,@fv_fac_num,@v_util, @fv_date_valid,@fv_type,@v_poste,@stock,@fv_vendeur, @fv_escompte,0,@fv_signature,@agence,@fv_1ere_sign)  else  update facture_vente  set fv_date=@fv_date,fv_cli=@cli, fv_fac_num=@fv_fac_num,fv_util=@v_util, fv_date_valid=@fv_date_valid,  fv_type=@fv_type,fv_poste=@v_poste,fv_stock=@stock,fv_vendeur=@fv_vendeur, fv_ref_bl=@fv_ref_bl,fv_escompte=@fv_escompte  ,fv_num_imp=0,fv_signature=@fv_signature,fv_agence=@agence, fv_1ere_sign=@fv_1ere_sign  where fv_id=@v_bl ";
                        }

                        // @fv_1ere_sign is only added after the command text has been set; it just
                        // has to exist before the command runs.
                        if (sign_prec.Trim().Length == 0)
                        {
                            bd.AjouterParam("@fv_1ere_sign", true);
                        }
                        else
                        {
                            bd.AjouterParam("@fv_1ere_sign", false);
                        }

                        bd.Cmd.ExecuteNonQuery();
                        if (debug)
                        {
                            MessageBox.Show("Insere fac" + bd.Cmd.CommandText);
                        }

                        //COMMENTAIRES FACTURE
                        if (_tab_comm != null)
                        {
                            bd.Cmd.CommandText = "insert into commentaire_fac  (com_fac,com_ligne,com_comm)  values (@v_bl,@com_ligne,@com_comm)";
                            bd.AjouterParam("@com_ligne", DBNull.Value);
                            bd.AjouterParam("@com_comm", DBNull.Value);
                            int ligne = 0;
                            foreach (string com in _tab_comm)
                            {
                                if (com != null && com.Trim() != "")
                                {
                                    ligne++;
                                    bd.Cmd.Parameters["@com_ligne"].Value = ligne;
                                    bd.Cmd.Parameters["@com_comm"].Value = com;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }

                       

                        // ref bon de commande
                        if(ref_bon_commande.Trim().Length>0)
                        {
                            // Any previous order reference for this invoice is deleted first, so
                            // that exactly one reference is kept.
                            bd.Cmd.CommandText = "delete from numero_bon_commande_client_fac where nbccbf_fac=@v_bl";
                            bd.Cmd.ExecuteNonQuery ();
                           
                            bd.Cmd.CommandText = "insert into numero_bon_commande_client_fac (nbccbf_fac,nbccbf_numero) values (@v_bl,@ref_bon)";
                            // The reference is stored trimmed, and @ref_bon is added after the
                            // command text is set. Like the delete, the insert is keyed on @v_bl,
                            // which is the invoice row id here.
                            bd.AjouterParam("@ref_bon", ref_bon_commande.Trim ());
                            bd.Cmd.ExecuteNonQuery();
                        

                        }

                        // When tills are managed and invoicing is not immediate, the customer
                        // debit is written now. Otherwise it is written in the general posting
                        // further down, or at till closing.
                        if (!estFacturationImmediate && gestionCaisse) // test si non facturation et gestion caisse
                        {
                            // client_gene decides where the debit goes. With it, the debit goes on
                            // the customer's own ledger post in ecriture_comptable. Without it, it
                            // goes in ecriture_client, keyed by the customer id.
                            if (client_gene)
                            {
                                bd.Cmd.CommandText = "insert into ecriture_comptable " +
                                "( ec_poste,ec_date_ecr,ec_journal,ec_code_ana,  ec_libelle,ec_ref,ec_montant,ec_deb_cred, ec_lettrage,ec_date_let,ec_util,ec_date_util,  ec_exo_cpt,ec_lt,ec_ag) " +
                                " values (@poste_cli,@ec_date_ecr,@journal,@ec_code_ana,  @ec_libelle,@fv_fac_num,@ec_montant,@deb_cred,null,  null,@v_util,@v_date,null,null,@ec_ag) ";
                                bd.AjouterParam("@poste_cli", poste_client);
                            }
                            else
                            {
                                if(debug)
                                {
                                    MessageBox.Show (" va inserer ecriture_client");
                                }
                                bd.Cmd.CommandText = "insert into ecriture_client " +
                                "( ec_client,ec_date_ecr,ec_journal,ec_code_ana,  ec_libelle,ec_ref,ec_montant,ec_deb_cred, ec_lettrage,ec_date_let,ec_util,ec_date_util,  ec_exo_cpt,ec_lt,ec_ag) " +
                                " values (@cli,@ec_date_ecr,@journal,@ec_code_ana,  @ec_libelle,@fv_fac_num,@ec_montant,@deb_cred,null,  null,@v_util,@v_date,null,null,@ec_ag) ";
                            }
                            // The entry is dated on the sale day, without the time. Its reference
                            // column takes @fv_fac_num, so the entry points to the invoice number.
                            bd.AjouterParam("@ec_date_ecr", date.Date);
                            bd.AjouterParam("@journal", "VE");
                            // When the agency has its own sales journal code, that code is used
                            // instead of VE.
                            if (agence_journal_vente.Trim().Length > 0)
                                bd.AjouterParam("@journal", agence_journal_vente.Trim());
                            // recalcul num ecriture
                            bd.AjouterParam("@ec_ag", ClassFonctions.Calculer_num_ecriture(bd , nomSocetMaj , numAgence) );
                            // A negative total, such as a credit note, is posted as a credit for
                            // the absolute amount. Example: -12.50 becomes C 12.50.
                            if (total_ttc >= 0)
                            {
                                bd.AjouterParam("@deb_cred", "D");
                                bd.AjouterParam("@ec_montant", total_ttc);
                            }
                            else
                            {
                                bd.AjouterParam("@deb_cred", "C");
                                bd.AjouterParam("@ec_montant", -total_ttc);
                            }
                            bd.AjouterParam("@ec_code_ana", DBNull.Value);
                            // The label is "FAC " followed by the sale's free text, or by the
                            // customer name when the free text is empty. Example: no free text and
                            // customer "ABC" gives "FAC ABC".
                            string libelle_ecr = "FAC " + _divers;
                            if (_divers.Trim().Length == 0 && cli_nom.Trim().Length > 0)
                            {
                                libelle_ecr = "FAC " + cli_nom.Trim();
                            }
                            // The accounting label holds at most 30 characters.
                            if (libelle_ecr.Length > 30)
                            {
                                libelle_ecr = libelle_ecr.Substring(0, 30);
                            }
                            bd.AjouterParam("@ec_libelle", libelle_ecr);
                            bd.Cmd.ExecuteNonQuery();
                            if (debug)
                            {
                                MessageBox.Show("insere ecr client " + bd.Cmd.Parameters["@fv_fac_num"].Value.ToString());
                            }
                        }
                        bd.Cmd.Parameters["@v_bl"].Value = DBNull.Value;
                        }
                    }
                }  
                #endregion
                // The quote is updated for any kind of sale, walk-in ones included, whenever a
                // quote id is given. The id is written into the command text rather than passed as
                // a parameter.
                if (_devis_id > 0)
                {
                    etape = "maj devis";
                    // The quote gets the delivery note and invoice. By this point @v_bl has been
                    // reset to null after invoicing.
                    bd.Cmd.CommandText = "update devis set dev_bl=@v_bl,dev_fac=@v_fac where dev_id=" + _devis_id.ToString();
                    bd.Cmd.ExecuteNonQuery();

                }
                #region enregistrement ticket
                etape = "ticket calcul num";
                    //CALCUL NUM TICKET
                    bool estPremSignTicket = false;
                    string t_signatureTicketPrecedent = "";
                    // The ticket number and the previous ticket's signature come from this till's
                    // counter. The new signature chains on that previous one.
                    ticketNum = ClassFonctions.NumeroTicket(out estPremSignTicket, out t_signatureTicketPrecedent, numPoste, bd, nomSocetMaj);
                    
                    // This return leaves the open transaction to the finally block; it is never
                    // rolled back explicitly.
                    if (ticketNum < 0)
                    {
                        MessageBox.Show("Erreur dans le calcul du numéro de ticket. \nVeuillez essayer a nouveau, si le problème persiste veuillez prévenir BRALEZO");
                        return false;
                    }
                    // type_op and type_doc stay empty strings. They are written into the ticket
                    // signature, the ticket row and the payments' regl_type exactly as they are.
                    string type_op = "";
                    string type_doc = "";

                    // The ticket signature takes the full sale timestamp, the per-rate list, the
                    // total, the ticket number, the operation type, the till and the previous
                    // ticket's signature. Changing any of these after signing would make the
                    // stored row differ from what was signed.
                    t_signature = ClassFonctions.SignTicket(lstMontant, total_ttc, date, ticketNum, type_op, t_signatureTicketPrecedent, numPoste, nomSocetMaj);
                    if (t_signature.Trim() == "")
                    {
                        mess_erreur = mess_erreur + "\nSignature Ticket non faite ! Opération annulée. ";
                        if (AfficheMessageBox)
                            MessageBox.Show("Signature ticket non faite ! Opération annulée.");
                        return false;
                    }

                    //INSERT INTO TICKET
                    bd.AjouterParam("@ticket", ticketNum);
                    bd.AjouterParam("@t_nb_client", 1);
                    bd.AjouterParam("@t_type_operation", type_op);
                    bd.AjouterParam("@t_type_doc", type_doc);
                    bd.AjouterParam("@t_nb_lignes", nb_lignes);
                    bd.AjouterParam("@t_signature", t_signature);
                    bd.AjouterParam("@t_1ere_sign", estPremSignTicket);
                    bd.AjouterParam("@t_siret", siret);
                    // The ticket column does not accept null for the sub-till, so 0 is stored
                    // there. The value is put back to null just below for the other tables.
                    if (bd.Cmd.Parameters["@v_sous_caisse"].Value == DBNull.Value)
                    {
                        bd.Cmd.Parameters["@v_sous_caisse"].Value = 0;
                    }
                    etape = "insertion ticket";
                    bd.Cmd.CommandText = "insert into ticket " +
                    " (t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse,t_agence,t_nb_client,t_horodatage," +
                    "t_type_operation,t_type_doc,t_nb_lignes,t_signature,t_1ere_sign,t_caisse,t_sous_caisse,t_siret" + ")" +
                    " values (@ticket,0,@fv_vendeur,@v_util,@v_poste,@agence,@t_nb_client,@v_date," +
                    "@t_type_operation,@t_type_doc,@t_nb_lignes,@t_signature,@t_1ere_sign,@v_caisse,@v_sous_caisse,@t_siret )";
                    bd.Cmd.ExecuteNonQuery();
                    //commentaire ticket
                    if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                    {
                        // A cancellation comment without a ticket number stores null as the
                        // cancelled number. When only a number is given, the comment is stored as
                        // the text passed in, which may be empty.
                        bd.Cmd.CommandText = "insert into commentaire_ticket" +
                                   " (ct_numero,ct_numero_annul,ct_commentaire) " +
                                   " values (@ticket,@tannul,@comannul) ";
                        if (ticketNumAnulle <= 0)
                            bd.AjouterParam("@tannul", DBNull.Value);
                        else
                            bd.AjouterParam("@tannul", ticketNumAnulle);
                        bd.AjouterParam("@comannul", comTicketAnnule);
                        bd.Cmd.ExecuteNonQuery();
                    }


                    //INSERT INTO TOTAL ENCAISSEMENT
                    if (bd.Cmd.Parameters["@v_sous_caisse"].Value.ToString() == "0")
                    {
                        bd.Cmd.Parameters["@v_sous_caisse"].Value = DBNull.Value;
                    }
                    bd.AjouterParam("@te_num_ligne", DBNull.Value);
                    bd.AjouterParam("@te_total_ht", DBNull.Value);
                    bd.AjouterParam("@te_code_tva", DBNull.Value);
                    bd.AjouterParam("@te_taux_tva", DBNull.Value);
                    bd.AjouterParam("@te_montant_tva", DBNull.Value);
                    bd.AjouterParam("@te_total_ttc", DBNull.Value);
                    int num_ligne = 0;
                    
                    // One total row per VAT rate, numbered from 1 in ascending rate order, with
                    // VAT = TTC - HT.
                    foreach (ClassFonctions.MontantTtcTaux tva in lstMontant)
                    {
                        num_ligne++;
                        bd.Cmd.Parameters["@te_num_ligne"].Value = num_ligne;
                        bd.Cmd.Parameters["@te_total_ht"].Value = tva.HT;
                        bd.Cmd.Parameters["@te_code_tva"].Value = tva.CodeTaux;
                        bd.Cmd.Parameters["@te_taux_tva"].Value = tva.Taux;
                        // Example: a rate entry with HT 100.00 and TTC 120.00 gives te_montant_tva
                        // 20.00, stored with the rate's code and rate.
                        bd.Cmd.Parameters["@te_montant_tva"].Value = tva.TTC - tva.HT;
                        bd.Cmd.Parameters["@te_total_ttc"].Value = tva.TTC;
                        etape = "insertion total encaissement";
                        bd.Cmd.CommandText = " insert into total_encaissement " +
                        " (te_numero,te_num_ligne,te_total_ht,te_code_tva,te_taux_tva,te_montant_tva,te_total_ttc) " +
                        "  values (@ticket,@te_num_ligne,@te_total_ht,@te_code_tva,@te_taux_tva,@te_montant_tva,@te_total_ttc) ";
                        bd.Cmd.ExecuteNonQuery();
                    }


                    //INSERT INTO MONTANT TOTAL ENCAISS
                    bd.Cmd.CommandText = " insert into montant_total_encaissement " +
                    " (mte_numero,mte_total_ht,mte_total_ttc) " +
                    " values " +
                    " (@ticket,@mte_total_ht,@mte_total_ttc)";
                    // One row per ticket holds the grand totals. Its TTC is the same total_ttc
                    // that went into the ticket signature.
                    bd.AjouterParam("@mte_total_ht", total_ht);
                    bd.AjouterParam("@mte_total_ttc", total_ttc);
                    etape = "montant total encaissement";
                    bd.Cmd.ExecuteNonQuery();
                #endregion

                    //INSERT INTO ARDP SI NECESSAIRE 
                    etape = "ardp";
                    // reqVenteArdp ties a stored row to the line number it points to, through
                    // @va_num. It runs right after lot components and plain lines whose _num_ardp
                    // is above 0. The command text is then set back to reqVente for the next row.
                    string reqVenteArdp = "insert into vente_ardp " +
                " (va_art,va_date,va_caisse,va_qte,va_poste,va_num) " +
                " values (@v_art,@v_date,@v_caisse,@v_qte,@v_poste,@va_num)";
                    // A vehicle consumption row reuses the current @v_qte and @v_art, so it copies
                    // the quantity and article of the row just stored. These rows are written only
                    // when a vehicle id above 0 is given, with its kilometres.
                    string reqInsInfoConso = "insert into info_conso" +
                "(ic_num_veh,ic_date,ic_km,ic_litrage,ic_art) " +
               " values (@ic_num_veh,@v_date,@ic_km,@v_qte,@v_art) ";
                    bd.AjouterParam("@ic_num_veh", veh_id);
                    bd.AjouterParam("@ic_km", km);
                    // Every row from this method has v_origine_donnees set to "EX". v_ticket ties
                    // each row to the ticket inserted above.
                    string reqVente = "insert into vente " +
                    " (v_caisse,v_sous_caisse,v_date, " +
                    " v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva, " +
                    " v_ctva,v_modp,v_bl,v_fac,v_util,v_remise,v_poste,v_imput,v_divers " +
                    " ,v_id_seq,v_signature,v_origine_donnees,v_ticket,v_agence" + ")" +
                    " Values" +
                    " (@v_caisse, @v_sous_caisse,@v_date,@v_art,@v_ref, @v_libelle,@v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_ctva , @v_modp,@v_bl,@v_fac,@v_util,@v_remise,@v_poste,@v_imput,@v_divers " +
                    " ,@v_id_seq,@v_signature,@v_origine_donnees,@ticket,@agence)";
                           // The free text is capped at 30 characters here and again before each
                           // row. The cap changes _divers itself, so the accounting labels later
                           // on use the shortened text too.
                           bd.Cmd.CommandText = reqVente;
                           if (_divers .Length > 30  )
                           {
                               _divers = _divers.Substring(0, 30);
                           }
                    bd.AjouterParam("@v_divers", _divers);
                    bd.AjouterParam("@va_num", DBNull.Value);
                    bd.AjouterParam("@vsf_stock", DBNull.Value);
                    bd.AjouterParam("@vsf_code_liv", DBNull.Value);
                    bd.AjouterParam("@vsf_livre", DBNull.Value);
                    bd.AjouterParam("@vsf_traite", DBNull.Value);
                    bd.AjouterParam("@vsf_fac", DBNull.Value);
                    // @sm_agence limits the manual stock update to stocks of this agency or stocks
                    // with no agency.
                    bd.AjouterParam("@sm_agence", numAgence);
                    bd.AjouterParam("@v_id_seq", DBNull.Value);
                    bd.AjouterParam("@v_signature", DBNull.Value);
                    bd.AjouterParam("@v_origine_donnees", "EX");
                    string v_signature = "";
                    // Each sale line gets the next sequence number after this till's last one, and
                    // its signature chains on the previous line's signature.
                    long dernier_v_id_seq = ClassFonctions.DernierIdSeqVente(out v_signature , numPoste , bd , nomSocetMaj );
                    decimal totalCalcule = 0;
                    foreach (Class_ligne_vente ligne in tab_lignes)
                    {
                        // Null lines and lines with an article id of 0 or below are neither stored
                        // nor signed, which matches how the per-rate totals were built.
                        if (ligne != null && ligne.art_id > 0)
                        {
                            string _reqSav = bd.Cmd.CommandText;
                            bd.Cmd.CommandText = _reqSav;
                            // Lines with _num_ardp between 0 and 79 are not stored as lines of
                            // their own here. A menu picks them up through that number, which
                            // points to its line.
                            if (ligne.art_type.Trim() == "A" || ligne._num_ardp < 0 || ligne._num_ardp >= 80)
                            {
                                //INSERT INTO VENTE_VENDEUR
                                if (_vente_vendeur && _compte_soc <= 0)
                                {
                                    // A salesperson id of 0 only shows a message. The statistics
                                    // row is still written with salesperson 0.
                                    if (vendeur == 0)
                                    {
                                        MessageBox.Show("Probleme vendeur = 0.  Veuillez prévenir votre fournisseur");
                                    }
                                    // The article is only credited to the salesperson when
                                    // challenges cover every article, or when it is on the
                                    // challenge list.
                                    if (_tout_art || (dt_art_challenge.Rows.Count > 0 && dt_art_challenge.Select("art_art=" + ligne.art_id.ToString()).Length != 0))
                                    {
                                        // The values are built into the command text. The
                                        // quantity's decimal comma is turned into a point so the
                                        // SQL literal parses. Example: 1,5 becomes 1.5.
                                        bd.Cmd.CommandText = " insert into vente_vendeur " +
                                       " (vv_art,vv_vendeur,vv_date,vv_transf,vv_qte,vv_caisse) " +
                                       " values (" + ligne.art_id.ToString() + "," + vendeur.ToString() + ",@v_date,null," + ligne.qte.ToString().Replace(",", ".") + "," + caisse.ToString() + ")";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                // The command text is set back to the sale insert, because the
                                // salesperson insert above replaced it.
                                bd.Cmd.CommandText = reqVente;
                                // A line's own free text wins over the sale's, and both are capped
                                // at 30 characters. The same choice is made again just before each
                                // insert, because it only sets @v_divers.
                                if (ligne.divers.Trim() != "")
                                {
                                    if (ligne.divers.Length > 30)
                                    {
                                        ligne.divers = ligne.divers.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@v_divers"].Value = ligne.divers;

                                }
                                else
                                {
                                    if (_divers.Length > 30)
                                    {
                                        _divers = _divers.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                }

                                // Lots and parent lines are stored with zero amounts. Their value
                                // is spread over the component lines below, so it is not counted
                                // twice.
                                if (ligne.art_type == "M" || ligne.art_type == "P")
                                {
                                    // Lots need till management. Without it the method returns
                                    // false at this point.
                                    if (!gestionCaisse)
                                    {
                                        System.Windows.Forms.MessageBox.Show("traitement des lots impossible pour le moment sans option caisse !");
                                        return false;
                                    }
                                    // The parent row keeps the lot's article, reference, a label
                                    // of up to 30 characters, its family, quantity and VAT code.
                                    // Its cost, HT, VAT and discount are set to 0.
                                    bd.Cmd.Parameters["@v_art"].Value = ligne.art_id;
                                    if (ligne.ref_id <= 0)
                                    {
                                        bd.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_ref"].Value = ligne.ref_id;
                                    }
                                    bd.Cmd.Parameters["@v_libelle"].Value = ligne.lib.Substring(0,Math.Min(30 , ligne.lib.Length ));
                                    bd.Cmd.Parameters["@v_famille"].Value = ligne.famille;
                                    bd.Cmd.Parameters["@v_qte"].Value = ligne.qte;
                                    bd.Cmd.Parameters["@v_pruht"].Value = 0;
                                    bd.Cmd.Parameters["@v_ht"].Value = 0;
                                    bd.Cmd.Parameters["@v_tva"].Value = 0;
                                    bd.Cmd.Parameters["@v_ctva"].Value = ligne.ctva;
                                    // This is the same payment-mode rule as before the lines: null
                                    // for a credit customer without immediate invoicing, otherwise
                                    // the first payment's mode.
                                    if (tab_regl != null && tab_regl.Count > 0)
                                    {
                                        if (num_cli > 0 && !estFacturationImmediate)
                                        {
                                            bd.AjouterParam("@v_modp", DBNull.Value);
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                        }
                                    }
                                    bd.Cmd.Parameters["@v_remise"].Value = 0;
                                    if (ligne.imput > 0)
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = ligne.imput;
                                        // On a 6xxxxxxx expense account, VAT is only kept when the
                                        // family's expense post is in the 455xxxxx range.
                                        if (ligne.imput >= 60000000 && ligne.imput < 70000000)
                                        {
                                            bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            // dtFamilles must contain the family, because [0]
                                            // raises an exception otherwise. Example: an account
                                            // of 60610000 whose family expense post is 45510000
                                            // keeps the line's VAT. With an expense post of
                                            // 60600000, the stored VAT is 0.
                                            int poste_ch = Convert.ToInt32(dtFamilles.Select("fam_id=" + ligne.famille)[0]["fam_poste_charge"]);
                                            if (poste_ch >= 45500000 && poste_ch < 45600000)
                                                bd.Cmd.Parameters["@v_tva"].Value = ligne.tva;
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = DBNull.Value;
                                    }
                                    // From here on, an exception while storing this line is logged
                                    // with the article, family, quantity, cost total, HT, VAT and
                                    // discount instead of a step name.
                                    etape = ligne.art_id.ToString() + " ;" + ligne.famille.ToString() +
                                        " ;" + ligne.qte.ToString() + " ;" + (ligne.pruht * ligne.qte).ToString() +
                                       " ;" + ligne.ht.ToString() + "; " + ligne.tva.ToString() + "; " + ligne.remise.ToString();

                                    // The sequence number goes up before signing, and the same
                                    // number is stored on the row. Skipping a step would leave a
                                    // gap in the signed chain.
                                    dernier_v_id_seq = dernier_v_id_seq + 1;
                                    // The parent row is signed with an amount of 0, matching its
                                    // stored zero amounts. The signature takes the sale timestamp,
                                    // the ticket number, the sequence number and the previous
                                    // row's signature.
                                    v_signature = ClassFonctions.SignVente(0, date, ticketNum, dernier_v_id_seq, v_signature, numPoste, nomSocetMaj);
                                    if (v_signature.Trim() == "")
                                    {
                                        mess_erreur = mess_erreur + "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox)
                                            MessageBox.Show("Signature vente non faite ! Opération annulée.");
                                        return false;
                                    }
                                    // After the loop, @v_id_seq and @v_signature still hold the
                                    // last stored row's values. The counter update at the end
                                    // writes them as this till's new sale sequence and signature.
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernier_v_id_seq;
                                    if (debug) MessageBox.Show("idsevente 1 : " + dernier_v_id_seq );
                                    bd.Cmd.Parameters["@v_signature"].Value = v_signature;
                                    if (ligne.divers.Trim() != "")
                                    {
                                        if (ligne.divers.Length > 30  )
                                        {
                                            ligne.divers = ligne.divers.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@v_divers"].Value = ligne.divers;

                                    }
                                    else
                                    {
                                        if (_divers.Length > 30)
                                        {
                                            _divers = _divers.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                    }

                                    // The parent row is stored before its components, so it takes
                                    // the lower sequence number and the components chain on its
                                    // signature.
                                    bd.Cmd.ExecuteNonQuery();
                                    //if it's a LOT 
                                    if (ligne.art_type == "P")
                                    {
                                        //TRAITEMENT DES ARTICLES D'UN LOT
                                        totalCalcule = totalCalcule + ligne.ht + ligne.tva;
                                        // The first component of a "P" lot carries the whole
                                        // line's HT and VAT; the others are stored at zero.
                                        bool premier_el = true;
                                        // dtElem_Lot lists the lot's components, with their
                                        // article, family, quantity per lot and, for M lots, a TTC
                                        // price. The order of these rows decides which component
                                        // comes first, and for M lots which one comes last.
                                        foreach (DataRow r_elem in dtElem_Lot.Select("el_lot=" + ligne.art_id.ToString()))
                                        {
                                            _reqSav = bd.Cmd.CommandText;
                                            // Each component's article row is read inside the
                                            // transaction, with its id written into the command
                                            // text. Rows[0] raises an exception when the article
                                            // does not exist.
                                            bd.Cmd.CommandText = "select * from article where art_id=" + r_elem["el_art"].ToString();
                                            DataTable dt_article_el = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_article_el);
                                            // The command text is restored right after the fill,
                                            // so the next ExecuteNonQuery runs the sale insert and
                                            // not this select.
                                            bd.Cmd.CommandText = _reqSav;
                                            DataRow r_art_el = dt_article_el.Rows[0];
                                            bd.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(r_elem["el_art"]);
                                            string decriLib = r_art_el["art_libelle"].ToString();
                                            // The label adds the capacity and unit when the
                                            // capacity is not zero. Example: label "EAU", capacity
                                            // 1.5 and unit "L" give "EAU", then the capacity text,
                                            // then "L".
                                            if (r_art_el["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(r_art_el["art_capacite"]) != 0)
                                            {
                                                decriLib = decriLib + " " + r_art_el["art_capacite"].ToString().Trim() + " " + r_art_el["art_unite"].ToString();
                                                if (r_art_el["art_conditionnement"].ToString().Trim().Length > 0)
                                                {
                                                    decriLib = decriLib + " " + dtConditionnement.Select("cond_id=" + r_art_el["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                                }

                                            }
                                            if (r_art_el["art_conditionnement"].ToString().Trim() != "")
                                            {
                                                decriLib = decriLib + " " + dtConditionnement.Select("cond_id=" + r_art_el["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                            }
                                            // With longLib, a P-lot component label keeps up to 60
                                            // characters; otherwise 30. The parent row and M-lot
                                            // components are cut at 30 characters.
                                            if (longLib)
                                            {
                                                bd.Cmd.Parameters["@v_libelle"].Value = decriLib.Substring(0, Math.Min(60, decriLib.Length));
                                            }
                                            else
                                            {
                                                bd.Cmd.Parameters["@v_libelle"].Value = decriLib.Substring(0, Math.Min(30, decriLib.Length));
                                            }
                                            bd.Cmd.Parameters["@v_famille"].Value = Convert.ToInt32(r_elem["el_famille"]);
                                            // Quantity and cost scale with the lot quantity.
                                            // Example: 3 lots of a component with el_qte 2 and
                                            // art_pruht 1.10 give a quantity of 6 and a cost of
                                            // 6.60.
                                            bd.Cmd.Parameters["@v_qte"].Value = ligne.qte * Convert.ToDecimal(r_elem["el_qte"]);
                                            bd.Cmd.Parameters["@v_pruht"].Value = Convert.ToDecimal(r_art_el["art_pruht"]) * ligne.qte * Convert.ToDecimal(r_elem["el_qte"]);
                                            decimal montant_ht_el = premier_el ? ligne.ht : 0;
                                            decimal montant_tva_el = premier_el ? ligne.tva : 0;
                                            premier_el = false;
                                            bd.Cmd.Parameters["@v_ht"].Value = montant_ht_el;
                                            bd.Cmd.Parameters["@v_tva"].Value = montant_tva_el;
                                            // Example: a P lot line of 10.00 HT and 2.00 VAT with
                                            // three components adds 12.00 once, on the first
                                            // component, and 0 for the two others.
                                            reg_difference = reg_difference + montant_ht_el + montant_tva_el;
                                            // The discount is the component's list TTC for its
                                            // quantity, less what it was given. Example: quantity
                                            // 2 at art_puvttc 4.00 with nothing given records a
                                            // discount of 8.00.
                                            bd.Cmd.Parameters["@v_remise"].Value = ligne.qte * Convert.ToDecimal(r_elem["el_qte"]) * Convert.ToDecimal(r_art_el["art_puvttc"]) - montant_ht_el - montant_tva_el;
                                            bd.Cmd.Parameters["@v_ctva"].Value = Convert.ToInt32(r_art_el["art_tva"]);
                                            //imput du lot
                                            bd.Cmd.Parameters["@v_imput"].Value = ligne.imput;
                                            bd.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                            if (_compte_soc > 0)
                                            {
                                                if(debug)
                                                {
                                                    MessageBox.Show (" _compte soc >0");
                                                }
                                                // On a company account, a component is booked to its
                                                // family's expense post, and the family is replaced
                                                // by the account.
                                                bd.Cmd.Parameters["@v_imput"].Value = dtFamilles.Select("fam_id=" + bd.Cmd.Parameters["@v_famille"].Value.ToString())[0]["fam_poste_charge"];
                                                bd.Cmd.Parameters["@v_famille"].Value = _compte_soc;
                                                bd.Cmd.Parameters["@v_remise"].Value = 0;
                                            }

                                            dernier_v_id_seq = dernier_v_id_seq + 1;
                                            // Components are signed with the amount stored on
                                            // them. For a P lot, only the first component carries
                                            // a non-zero amount in the chain.
                                            v_signature = ClassFonctions.SignVente(montant_ht_el + montant_tva_el, date, ticketNum, dernier_v_id_seq, v_signature, numPoste, nomSocetMaj);
                                            if (v_signature.Trim() == "")
                                            {
                                                mess_erreur = mess_erreur + "\nSignature Vente non faite ! Opération annulée. ";
                                                if (AfficheMessageBox)
                                                    MessageBox.Show("Signature vente non faite ! Opération annulée.");
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@v_id_seq"].Value = dernier_v_id_seq;
                                            if (debug) MessageBox.Show("idsevente 2 : " + dernier_v_id_seq);
                                            bd.Cmd.Parameters["@v_signature"].Value = v_signature;
                                            if (ligne.divers.Trim() != "")
                                            {
                                                if (ligne.divers.Length > 30  )
                                                {
                                                    ligne.divers = ligne.divers.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@v_divers"].Value = ligne.divers;

                                            }
                                            else
                                            {
                                                if (_divers.Length > 30)
                                                {
                                                    _divers = _divers.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                            }

                                            bd.Cmd.ExecuteNonQuery();
                                            if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                            {
                                                bd.Cmd.CommandText = reqSupp;
                                                bd.Cmd.ExecuteNonQuery();

                                            }
                                            // After each side insert, the text is set back to
                                            // reqVente so that the next component's
                                            // ExecuteNonQuery is a sale insert.
                                            if (veh_id > 0)
                                            {
                                                bd.Cmd.CommandText = reqInsInfoConso;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = reqVente;
                                            }
                                            if (ligne._num_ardp > 0)
                                            {
                                                bd.Cmd.Parameters["@va_num"].Value = ligne._num_ardp;
                                                bd.Cmd.CommandText = reqVenteArdp;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = reqVente;
                                            }

                                        }

                                    }
                                    else
                                    {
                                        totalCalcule = totalCalcule + ligne.ht + ligne.tva;
                                        // Montant_ttc is the lot line's own TTC. This is the
                                        // amount the components must add up to once the rounding
                                        // remainder is placed.
                                        decimal Montant_ttc = ligne.ht + ligne.tva;
                                        decimal Montant_total_ttc_comp;

                                        Montant_total_ttc_comp = 0;
                                        // In a "M" lot, the line's TTC is spread over the
                                        // components in proportion to their TTC prices. Example:
                                        // 12.00 over components priced 8.00 and 4.00 gives a ratio
                                        // of 1, so 8.00 and 4.00.
                                        foreach (DataRow r_elem in dtElem_Lot.Select("el_lot=" + ligne.art_id.ToString()))
                                        {
                                            // The reference total multiplies each component's TTC
                                            // price by the lot quantity; el_qte plays no part in
                                            // it.
                                            Montant_total_ttc_comp += ligne.qte * Convert.ToDecimal(r_elem["el_prix_ttc"]);
                                        }
                                        // With no priced component, the ratio stays 1. Each
                                        // component then gets its own price times the lot
                                        // quantity, and the last one takes up the whole difference
                                        // to the line's TTC.
                                        decimal ratio = 1;
                                        if (Montant_total_ttc_comp != 0)
                                        {
                                            ratio = Montant_ttc / Montant_total_ttc_comp;
                                        }
                                        decimal reste = Montant_ttc;
                                        // i counts the components processed, so that the last one
                                        // can be recognised by comparing it with the number of
                                        // rows dtElem_Lot returns.
                                        int i = 0;
                                        foreach (DataRow r_elem in dtElem_Lot.Select("el_lot=" + ligne.art_id.ToString()))
                                        {
                                            _reqSav = bd.Cmd.CommandText;
                                            bd.Cmd.CommandText = "select * from article where art_id=" + r_elem["el_art"].ToString();
                                            DataTable dt_article_el = new DataTable();
                                            bd.DataAdapter.SelectCommand = bd.Cmd;
                                            bd.DataAdapter.Fill(dt_article_el);
                                            bd.Cmd.CommandText = _reqSav;
                                            DataRow r_art_el = dt_article_el.Rows[0];
                                            bd.Cmd.Parameters["@v_art"].Value = Convert.ToInt32(r_elem["el_art"]);
                                            string decriLib = r_art_el["art_libelle"].ToString();
                                            if (r_art_el["art_capacite"].ToString().Trim() != "" && Convert.ToDecimal(r_art_el["art_capacite"]) != 0)
                                            {
                                                decriLib = decriLib + " " + r_art_el["art_capacite"].ToString().Trim() + " " + r_art_el["art_unite"].ToString();
                                            }
                                            if (r_art_el["art_conditionnement"].ToString().Trim() != "")
                                            {
                                                decriLib = decriLib + " " + dtConditionnement.Select("cond_id=" + r_art_el["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                                            }
                                            bd.Cmd.Parameters["@v_libelle"].Value = decriLib.Substring(0, Math.Min(30, decriLib.Length));
                                            bd.Cmd.Parameters["@v_famille"].Value = Convert.ToInt32(r_elem["el_famille"]);
                                            bd.Cmd.Parameters["@v_qte"].Value = ligne.qte * Convert.ToDecimal(r_elem["el_qte"]);
                                            bd.Cmd.Parameters["@v_pruht"].Value = Convert.ToDecimal(r_art_el["art_pruht"]) * ligne.qte * Convert.ToDecimal(r_elem["el_qte"]);
                                            decimal tx_tva_art = 0;
                                            // A VAT label containing NP is treated as a rate of 0
                                            // for the split, so the whole spread amount goes to HT
                                            // and the VAT comes out 0.
                                            string lib_tva = dtTVA.Select("tva_id=" + r_art_el["art_tva"].ToString())[0]["tva_libelle"].ToString();
                                            if (lib_tva.ToUpper().Contains("NP"))
                                            {
                                                tx_tva_art = 0;
                                            }
                                            else
                                            {
                                                tx_tva_art = Convert.ToDecimal(dtTVA.Select("tva_id=" + r_art_el["art_tva"].ToString())[0]["tva_taux"]);
                                            }

                                            decimal montant_ht_el, montant_tva_el;
                                            // HT is rounded per unit and then multiplied by the
                                            // quantity, while TTC is rounded on the total. The
                                            // cents lost this way show up in reste.
                                            montant_ht_el = ligne.qte * Math.Round(ratio * Convert.ToDecimal(r_elem["el_prix_ttc"]) / (1 + tx_tva_art / 100), 2, MidpointRounding.AwayFromZero);
                                            // Example: with ratio 1, price 8.00 at 20% and
                                            // quantity 3, HT per unit rounds 6.6667 to 6.67, so HT
                                            // is 20.01. TTC rounds to 24.00, so VAT is 3.99.
                                            montant_tva_el = Math.Round(ratio * ligne.qte * Convert.ToDecimal(r_elem["el_prix_ttc"]), 2, MidpointRounding.AwayFromZero) - montant_ht_el;
                                            i = i + 1;
                                            // Example: a 12.00 line spread as 8.01 and 3.98 leaves
                                            // a remainder of 0.01, which the last component adds
                                            // to its HT.
                                            reste = reste - (montant_ht_el + montant_tva_el);

                                            // Whatever rounding is left after the last component
                                            // goes into that component's HT, so the parts add up
                                            // exactly to the line's TTC.
                                            if (i == dtElem_Lot.Select("el_lot=" + ligne.art_id.ToString()).Length)
                                            {
                                                if(reste!=0)
                                                {
                                                    montant_ht_el += reste;
                                                }
                                            }
                                            bd.Cmd.Parameters["@v_ht"].Value = montant_ht_el;
                                            bd.Cmd.Parameters["@v_tva"].Value = montant_tva_el;
                                            reg_difference = reg_difference + montant_ht_el + montant_tva_el;
                                            bd.Cmd.Parameters["@v_remise"].Value = ligne.qte * Convert.ToDecimal(r_elem["el_qte"]) * Convert.ToDecimal(r_art_el["art_puvttc"]) - montant_ht_el - montant_tva_el;
                                            bd.Cmd.Parameters["@v_ctva"].Value = Convert.ToInt32(r_art_el["art_tva"]);
                                            if (tab_regl != null && tab_regl.Count > 0)
                                            {
                                                if (num_cli > 0 && !estFacturationImmediate)
                                                {
                                                    bd.AjouterParam("@v_modp", DBNull.Value);
                                                }
                                                else
                                                {
                                                    bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                                }
                                            }
                                            bd.Cmd.Parameters["@v_imput"].Value = ligne.imput;
                                            bd.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                            if (_compte_soc > 0)
                                            {
                                                bd.Cmd.Parameters["@v_imput"].Value = dtFamilles.Select("fam_id=" + bd.Cmd.Parameters["@v_famille"].Value.ToString())[0]["fam_poste_charge"];
                                                bd.Cmd.Parameters["@v_famille"].Value = _compte_soc;
                                                bd.Cmd.Parameters["@v_remise"].Value = 0;
                                            }

                                            dernier_v_id_seq = dernier_v_id_seq + 1;
                                            v_signature = ClassFonctions.SignVente(montant_ht_el + montant_tva_el, date, ticketNum, dernier_v_id_seq, v_signature, numPoste, nomSocetMaj);
                                            if (v_signature.Trim() == "")
                                            {
                                                mess_erreur = mess_erreur + "\nSignature Vente non faite ! Opération annulée. ";
                                                if (AfficheMessageBox)
                                                    MessageBox.Show("Signature vente non faite ! Opération annulée.");
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@v_id_seq"].Value = dernier_v_id_seq;
                                            if (debug) MessageBox.Show("idsevente 3 : " + dernier_v_id_seq);
                                            bd.Cmd.Parameters["@v_signature"].Value = v_signature;
                                            if (ligne.divers.Trim() != "")
                                            {
                                                if (ligne.divers.Length > 30  )
                                                {
                                                    ligne.divers = ligne.divers.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@v_divers"].Value = ligne.divers;

                                            }
                                            else
                                            {
                                                if (_divers.Length > 30)
                                                {
                                                    _divers = _divers.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                            }

                                            bd.Cmd.ExecuteNonQuery();
                                            if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                            {
                                                bd.Cmd.CommandText = reqSupp;
                                                bd.Cmd.ExecuteNonQuery();

                                            }
                                            if (veh_id > 0)
                                            {
                                                bd.Cmd.CommandText = reqInsInfoConso;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = reqVente;
                                            }
                                            if (ligne._num_ardp > 0)
                                            {
                                                bd.Cmd.Parameters["@va_num"].Value = ligne._num_ardp;
                                                bd.Cmd.CommandText = reqVenteArdp;
                                                bd.Cmd.ExecuteNonQuery();
                                                bd.Cmd.CommandText = reqVente;
                                            }
                                        }



                                    }


                                }
                                else if (ligne.art_type == "m")
                                {
                                    //TRAITEMENT DES ARTICLES D'UN MENU
                                    if (!gestionCaisse)
                                    {
                                        // Menu lines need till management and cannot go on a
                                        // company account. Both checks return false before any row
                                        // of the menu is stored.
                                        System.Windows.Forms.MessageBox.Show("traitement des menu impossible pour le moment sans option caisse !");
                                        return false;
                                    }
                                    if (_compte_soc > 0)
                                    {
                                        MessageBox.Show("Vous ne pouvez pas enregistrer de menu en compte société !\nEnregistrement annulé");
                                        return false;
                                    }

                                    // A menu spreads its own amount, plus that of the lines
                                    // pointing to it, over those lines in proportion to their unit
                                    // prices. The menu line itself is then stored at zero.
                                    decimal prix_total_menu = 0;
                                    // Example: a menu line of 10.00 with components of 1.00 and
                                    // 2.00 whose unit prices are 6.00 and 9.00 (quantity 1) gives
                                    // Montant_ttc 13.00, prix_total_menu 15.00 and a ratio of
                                    // 13/15.
                                    decimal Montant_ttc = ligne.ht + ligne.tva;
                                    // dern_ligne is the menu's own line number. Its components are
                                    // the lines that are neither "A" nor a menu and whose
                                    // _num_ardp equals it. dern_send_lig ends as the last such
                                    // component in list order, and that component takes the
                                    // rounding remainder.
                                    int dern_ligne = ligne.ligne;
                                    int dern_send_lig = 0;
                                    foreach (Class_ligne_vente ligi in tab_lignes)
                                    {
                                        if (ligi != null && ligi.art_id > 0)
                                        {
                                            _reqSav = bd.Cmd.CommandText;
                                            bd.Cmd.CommandText = _reqSav;
                                            if (ligi.art_type != "A" && ligi.art_type != "m" && ligi._num_ardp == dern_ligne)
                                            {
                                                dern_send_lig = ligi.ligne;
                                                prix_total_menu += ligi.qte * ligi.art_puvttc;
                                                Montant_ttc += ligi.tva + ligi.ht;
                                            }
                                        }
                                    }
                                    decimal ratio = 1;
                                    if (prix_total_menu != 0)
                                    {
                                        ratio = Montant_ttc / prix_total_menu;
                                    }
                                    decimal reste = Montant_ttc;
                                    foreach (Class_ligne_vente ligi in tab_lignes)
                                    {
                                        if (ligi != null && ligi.art_id > 0 && ligi.art_type != "A" && ligi.art_type != "m" && ligi._num_ardp == dern_ligne)
                                        {
                                            bd.Cmd.Parameters["@v_art"].Value = ligi.art_id;
                                            string decriLib = ligi.lib;

                                            bd.Cmd.Parameters["@v_libelle"].Value = decriLib.Substring(0, Math.Min(30, decriLib.Length));
                                            bd.Cmd.Parameters["@v_famille"].Value = ligi.famille;
                                            bd.Cmd.Parameters["@v_qte"].Value = ligi.qte;
                                            bd.Cmd.Parameters["@v_pruht"].Value = ligi.qte * ligi.pruht;

                                            decimal tx_tva_art = 0;
                                            string lib_tva = dtTVA.Select("tva_id=" + ligi.ctva.ToString())[0]["tva_libelle"].ToString();
                                            if (lib_tva.ToUpper().Contains("NP"))
                                            {
                                                tx_tva_art = 0;
                                            }
                                            else
                                            {
                                                tx_tva_art = Convert.ToDecimal(dtTVA.Select("tva_id=" + ligi.ctva.ToString())[0]["tva_taux"]);
                                            }
                                            // This uses the same rounding as the lot components,
                                            // but with the component's own unit price art_puvttc
                                            // and its own VAT code.
                                            decimal montant_ht_el = ligi.qte * Math.Round (ratio * ligi.art_puvttc / (1 + tx_tva_art/100),2, MidpointRounding.AwayFromZero);
                                            bd.Cmd.Parameters["@v_ht"].Value = montant_ht_el;
                                            decimal montant_tva_el = Math.Round(ratio * ligi.qte * ligi.art_puvttc, 2, MidpointRounding.AwayFromZero) - montant_ht_el;
                                            reste -= (montant_ht_el + montant_tva_el);
                                            if (debug && ligi.ligne == dern_send_lig)
                                            {
                                               System.Windows.Forms.MessageBox.Show("ligi.ligne == dern_ligne  reste=" + reste.ToString());
                                            }
                                            // Only the last menu component takes the rounding
                                            // remainder. The corrected HT goes into the stored
                                            // row, the signature and the totals.
                                            if(ligi.ligne == dern_send_lig && reste!=0)
                                            {
                                                montant_ht_el = montant_ht_el + reste;
                                                bd.Cmd.Parameters["@v_ht"].Value = montant_ht_el;
                                            }
                                            bd.Cmd.Parameters["@v_tva"].Value = montant_tva_el;
                                            reg_difference = reg_difference + montant_ht_el + montant_tva_el;
                                            // The discount is the component's list TTC for its
                                            // quantity, less the TTC it was given from the menu.
                                            bd.Cmd.Parameters["@v_remise"].Value = ligi.qte * ligi.art_puvttc - montant_ht_el - montant_tva_el;
                                            // A menu with no priced components keeps its full
                                            // amount on the menu line, and its components are
                                            // stored at zero.
                                            if (prix_total_menu == 0)
                                            {
                                                bd.Cmd.Parameters["@v_ht"].Value = 0;
                                                bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            }
                                            bd.Cmd.Parameters["@v_ctva"].Value = ligi.ctva;
                                            if (tab_regl != null && tab_regl.Count > 0)
                                            {
                                                if (num_cli > 0 && !estFacturationImmediate)
                                                {
                                                    bd.AjouterParam("@v_modp", DBNull.Value);
                                                }
                                                else
                                                {
                                                    bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                                }
                                            }
                                            // -1 is the account value that marks a menu component.
                                            bd.Cmd.Parameters["@v_imput"].Value = -1;
                                            bd.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                            dernier_v_id_seq = dernier_v_id_seq + 1;
                                            // Each component is signed with its spread amount,
                                            // including the remainder on the last one, and chains
                                            // on the previous row's signature.
                                            v_signature = ClassFonctions.SignVente(montant_ht_el + montant_tva_el, date, ticketNum, dernier_v_id_seq, v_signature, numPoste, nomSocetMaj);
                                            if (v_signature.Trim() == "")
                                            {
                                                mess_erreur = mess_erreur + "\nSignature Vente non faite ! Opération annulée. ";
                                                if (AfficheMessageBox)
                                                    MessageBox.Show("Signature vente non faite ! Opération annulée.");
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@v_id_seq"].Value = dernier_v_id_seq;
                                            if (debug) MessageBox.Show("idsevente 4 : " + dernier_v_id_seq);
                                            bd.Cmd.Parameters["@v_signature"].Value = v_signature;
                                            // Menu components take the menu line's free text, not
                                            // their own.
                                            if (ligne.divers.Trim() != "")
                                            {
                                                if (ligne.divers.Length > 30  )
                                                {
                                                    ligne.divers = ligne.divers.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@v_divers"].Value = ligne.divers;

                                            }
                                            else
                                            {
                                                if (_divers.Length > 30)
                                                {
                                                    _divers = _divers.Substring(0, 30);
                                                }
                                                bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                            }

                                            bd.Cmd.ExecuteNonQuery();
                                          
                                            // After a component is stored, only the cancellation
                                            // cleanup may run. Menu components get no vehicle row
                                            // and no vente_ardp row.
                                            if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                            {
                                                bd.Cmd.CommandText = reqSupp;
                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                    //insert into vente
                                    bd.Cmd.Parameters["@v_art"].Value = ligne.art_id;
                                    if (ligne.ref_id <= 0)
                                    {
                                        bd.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_ref"].Value = ligne.ref_id;
                                    }
                                    bd.Cmd.Parameters["@v_libelle"].Value = ligne.lib.Substring(0, Math.Min(ligne.lib.Length, 30));
                                    bd.Cmd.Parameters["@v_famille"].Value = ligne.famille;
                                    bd.Cmd.Parameters["@v_qte"].Value = ligne.qte;
                                    if (prix_total_menu == 0)
                                    {
                                        bd.Cmd.Parameters["@v_pruht"].Value = ligne.pruht * ligne.qte;
                                        bd.Cmd.Parameters["@v_ht"].Value = ligne.ht;
                                        bd.Cmd.Parameters["@v_tva"].Value = ligne.tva;
                                        bd.Cmd.Parameters["@v_ctva"].Value = ligne.ctva;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_pruht"].Value = 0;
                                        bd.Cmd.Parameters["@v_ht"].Value = 0;
                                        bd.Cmd.Parameters["@v_tva"].Value = 0;
                                        bd.Cmd.Parameters["@v_ctva"].Value = 0;
                                    }

                                    if (tab_regl != null && tab_regl.Count > 0)
                                    {
                                        if (num_cli > 0 && !estFacturationImmediate)
                                        {
                                            bd.AjouterParam("@v_modp", DBNull.Value);
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                        }
                                    }
                                    bd.Cmd.Parameters["@v_remise"].Value = ligne.remise;
                                    if (ligne.imput > 0)
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = ligne.imput;
                                        if (ligne.imput >= 60000000 && ligne.imput < 70000000)
                                        {
                                            bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            int poste_ch = Convert.ToInt32(dtFamilles.Select("fam_id=" + ligne.famille)[0]["fam_poste_charge"]);
                                            if (poste_ch >= 45500000 && poste_ch < 45600000)
                                                bd.Cmd.Parameters["@v_tva"].Value = ligne.tva;
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = DBNull.Value;
                                    }

                                    etape = ligne.art_id.ToString() + " ;" + ligne.famille.ToString() +
                                      " ;" + ligne.qte.ToString() + " ;" + (ligne.pruht * ligne.qte).ToString() +
                                       " ;" + ligne.ht.ToString() + "; " + ligne.tva.ToString() + "; " + ligne.remise.ToString();
                                    dernier_v_id_seq = dernier_v_id_seq + 1;
                                    // The menu row is signed with an amount of 0.
                                    v_signature = ClassFonctions.SignVente(0, date, ticketNum, dernier_v_id_seq, v_signature, numPoste, nomSocetMaj);
                                    if (v_signature.Trim() == "")
                                    {
                                        mess_erreur = mess_erreur + "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox)
                                            MessageBox.Show("Signature vente non faite ! Opération annulée.");
                                        return false;
                                    }
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernier_v_id_seq;
                                    if (debug) MessageBox.Show("idsevente 5 : " + dernier_v_id_seq);
                                    bd.Cmd.Parameters["@v_signature"].Value = v_signature;
                                    if (ligne.divers.Trim() != "")
                                    {
                                        if (ligne.divers.Length > 30)
                                        {
                                            ligne.divers = ligne.divers.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@v_divers"].Value = ligne.divers;

                                    }
                                    else
                                    {
                                        if (_divers.Length > 30)
                                        {
                                            _divers = _divers.Substring(0, 30);
                                        }
                                        bd.Cmd.Parameters["@v_divers"].Value = _divers;
                                    }

                                    bd.Cmd.ExecuteNonQuery();
                                    if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                    {
                                        bd.Cmd.CommandText = reqSupp;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    // The vehicle row copies the menu line's article and quantity,
                                    // which are still on the parameters.
                                    if (veh_id > 0)
                                    {
                                        bd.Cmd.CommandText = reqInsInfoConso;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = reqVente;
                                    }



                                }
                                else
                                {
                                    totalCalcule = totalCalcule + ligne.ht + ligne.tva;


                                    bd.Cmd.Parameters["@v_art"].Value = ligne.art_id;
                                    if (ligne.ref_id <= 0)
                                    {
                                        bd.Cmd.Parameters["@v_ref"].Value = DBNull.Value;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_ref"].Value = ligne.ref_id;
                                    }
                                    bd.Cmd.Parameters["@v_libelle"].Value = ligne.lib.Substring(0, Math.Min(ligne.lib.Length, 30));
                                    bd.Cmd.Parameters["@v_famille"].Value = ligne.famille;
                                    bd.Cmd.Parameters["@v_qte"].Value = ligne.qte;
                                    // The cost is stored as a line total: unit cost times
                                    // quantity. Example: 4 at 2.50 gives 10.00.
                                    bd.Cmd.Parameters["@v_pruht"].Value = ligne.pruht * ligne.qte;
                                    bd.Cmd.Parameters["@v_ht"].Value = ligne.ht;
                                    bd.Cmd.Parameters["@v_tva"].Value = ligne.tva;
                                    decimal Montant_ttc = ligne.ht + ligne.tva;
                                    // The full line TTC counts here, before the account rule below
                                    // may set the stored VAT to 0.
                                    reg_difference = reg_difference + Montant_ttc;
                                    bd.Cmd.Parameters["@v_ctva"].Value = ligne.ctva;
                                    if (tab_regl != null && tab_regl.Count > 0)
                                    {
                                        if (num_cli > 0 && !estFacturationImmediate)
                                        {
                                            bd.AjouterParam("@v_modp", DBNull.Value);
                                        }
                                        else
                                        {
                                            bd.AjouterParam("@v_modp", tab_regl[0].mode);
                                        }
                                    }
                                    bd.Cmd.Parameters["@v_remise"].Value = ligne.remise;
                                    if (ligne.imput > 0)
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = ligne.imput;
                                        if (ligne.imput >= 60000000 && ligne.imput < 70000000)
                                        {
                                            bd.Cmd.Parameters["@v_tva"].Value = 0;
                                            int poste_ch = Convert.ToInt32(dtFamilles.Select("fam_id=" + ligne.famille)[0]["fam_poste_charge"]);
                                            if (poste_ch >= 45500000 && poste_ch < 45600000)
                                                bd.Cmd.Parameters["@v_tva"].Value = ligne.tva;
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@v_imput"].Value = DBNull.Value;
                                    }

                                    etape = ligne.art_id.ToString() + " ;" + ligne.famille.ToString() +
                                        " ;" + ligne.qte.ToString() + " ;" + (ligne.pruht * ligne.qte).ToString() +
                                       " ;" + ligne.ht.ToString() + "; " + ligne.tva.ToString() + "; " + ligne.remise.ToString();
                                    dernier_v_id_seq = dernier_v_id_seq + 1;
                                    // The row is signed with the line's full HT plus VAT.
                                    v_signature = ClassFonctions.SignVente(ligne.ht + ligne.tva, date, ticketNum, dernier_v_id_seq, v_signature, numPoste, nomSocetMaj);
                                    if (v_signature.Trim() == "")
                                    {
                                        mess_erreur = mess_erreur + "\nSignature Vente non faite ! Opération annulée. ";
                                        if (AfficheMessageBox)
                                            MessageBox.Show("Signature vente non faite ! Opération annulée.");
                                        return false;
                                    }
                                    bd.Cmd.Parameters["@v_id_seq"].Value = dernier_v_id_seq;
                                    bd.Cmd.Parameters["@v_signature"].Value = v_signature;

                                    bd.Cmd.ExecuteNonQuery();
                                    if (comTicketAnnule.Trim().Length > 0 || ticketNumAnulle > 0)
                                    {
                                        bd.Cmd.CommandText = reqSupp;
                                        bd.Cmd.ExecuteNonQuery();

                                    }
                                    if (veh_id > 0)
                                    {
                                        bd.Cmd.CommandText = reqInsInfoConso;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = reqVente;
                                    }
                                    // si le produit vient d'un ardp
                                    if (ligne._num_ardp > 0)
                                    {
                                        bd.Cmd.CommandText = reqVenteArdp;
                                        bd.Cmd.Parameters["@va_num"].Value = ligne._num_ardp;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = reqVente;
                                    }
                                }
                                #region enregistrer vente stock fac
                                // Stock moves per invoice get ids in bands of 100,000,000,000 per
                                // agency, numbered from the band's maximum plus 1.
                                if (multiStockVente && num_cli > 0 && ligne.code_stock >= 0)
                                {
                                    // Example: agency 2 gives the range from 200000000000 up to
                                    // 299999999999, so its first row is 200000000001.
                                    long compteur_vsf = 100000000000;
                                    long deb_compteur_vsf = numAgence * compteur_vsf;
                                    long fin_compteur_vsf = (numAgence + 1) * compteur_vsf;
                                    bd.AjouterParam("@minvsf", deb_compteur_vsf);
                                    bd.AjouterParam("@maxvsf", fin_compteur_vsf);
                                    bd.Cmd.CommandText = "select case when max(vsf_id) is null then 0 else max(vsf_id) end as max  from vente_stock_fac where vsf_id>=@minvsf and vsf_id<@maxvsf ";
                                    // This cast only works if the database returns a bigint for
                                    // the maximum.
                                    long mx_id = (long)bd.Cmd.ExecuteScalar();
                                    if (mx_id == 0)
                                    {
                                        mx_id = deb_compteur_vsf;
                                    }
                                    mx_id = mx_id + 1;
                                    bd.AjouterParam("@vsf_id", mx_id);
                                    // @v_fac is null for a delivery-note sale, so the row falls
                                    // back on blNum. A credit sale with neither number is rolled
                                    // back and refused.
                                    if (bd.Cmd.Parameters["@v_fac"].Value == null || bd.Cmd.Parameters["@v_fac"].Value == DBNull.Value)
                                    {
                                        if (blNum > 0)
                                        {
                                            bd.Cmd.Parameters["@vsf_fac"].Value = blNum;
                                        }
                                        else
                                        {
                                            bd.Trans.Rollback();
                                            bd.Cmd.Connection.Close();
                                            System.Windows.Forms.MessageBox.Show("Pas de n° de facture attribué pour vente_stock_fac\nEssayez de trouver d'ou cela vient et contactez BRALEZO ");
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@vsf_fac"].Value = bd.Cmd.Parameters["@v_fac"].Value;
                                    }
                                    // A stock code below 200 means goods taken from the sale stock
                                    // and already delivered. From 200 upward, the goods are still
                                    // to deliver from the depot: stock 1 when none is set, and the
                                    // line's stock when one is given.
                                    if (ligne.code_stock < 200)
                                    {
                                        if (debug)
                                        {
                                            MessageBox.Show("code < 200");
                                        }
                                        bd.Cmd.CommandText = " insert into vente_stock_fac " +
                                        " (vsf_id,vsf_caisse,vsf_fac,vsf_ref,vsf_art,vsf_qte,vsf_stock, " +
                                        " vsf_code_liv,vsf_livre,vsf_traite,vsf_date_traite) " +
                                        " values (@vsf_id,@v_caisse,@vsf_fac,@v_ref,@v_art,@v_qte,@vsf_stock, " +
                                        " @vsf_code_liv,@vsf_livre,@vsf_traite,getdate()) ";
                                        // Example: code 150 is taken from the sale stock and
                                        // marked as delivered, with code 0. Code 250 goes to the
                                        // depot stock with vsf_code_liv 250 and vsf_livre "N".
                                        bd.Cmd.Parameters["@vsf_stock"].Value = stockVenteId; //Dépot
                                        bd.Cmd.Parameters["@vsf_code_liv"].Value = 0; // mis à jour du stock au dépot courant
                                        bd.Cmd.Parameters["@vsf_livre"].Value = "O";
                                    }
                                    else
                                    {
                                        if (debug)
                                        {
                                            MessageBox.Show("code > 200");
                                        }
                                        bd.Cmd.CommandText = " insert into vente_stock_fac " +
                                        " (vsf_id,vsf_caisse,vsf_fac,vsf_ref,vsf_art,vsf_qte,vsf_stock, " +
                                        " vsf_code_liv,vsf_livre,vsf_traite) " +
                                        " values (@vsf_id,@v_caisse,@vsf_fac,@v_ref,@v_art,@v_qte,@vsf_stock, " +
                                        " @vsf_code_liv,@vsf_livre,@vsf_traite) ";
                                        if (debug)
                                        {
                                            MessageBox.Show("stock depot " + stockDepot.ToString());
                                        }
                                        if (stockDepot <= 0)
                                        {
                                            bd.Cmd.Parameters["@vsf_stock"].Value = 1;
                                        }
                                        else
                                        {
                                            bd.Cmd.Parameters["@vsf_stock"].Value = stockDepot;
                                        }
                                        bd.Cmd.Parameters["@vsf_code_liv"].Value = ligne.code_stock;
                                        bd.Cmd.Parameters["@vsf_livre"].Value = "N";
                                    }
                                    // A line's positive stk_id replaces the stock chosen above,
                                    // whichever branch chose it.
                                    if(ligne.stk_id>0)
                                    {
                                        if(debug)
                                        {
                                            MessageBox.Show ("vsf stock " + ligne.stk_id );
                                        }
                                        bd.Cmd.Parameters["@vsf_stock"].Value = ligne.stk_id;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    // Outside degraded mode and on a till (estCaisse), the manual
                                    // quantity of this article is reduced in the manual stocks
                                    // tied to the chosen stock and to this agency. Rows whose
                                    // sma_util is -1 are left as they are.
                                    if (! estDegrade && estCaisse)
                                    {
                                        bd.Cmd.CommandText = "update stock_manuel_article set sma_qte=sma_qte-@v_qte,sma_util=@v_util " +
                                            " where sma_art=@v_art and sma_util<>-1 and sma_stk in  (select sm_id from stock_manuel where sm_ref_stk=@vsf_stock and (sm_agence is null or sm_agence=@sm_agence)) ";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                #endregion

                            }

                        }
                    }
                    // modep and num_enr_enc end up holding the last cash movement's signature and
                    // number. These are passed to the degraded counter at the end.
                    string modep = "";
                    long num_enr_enc = 0;
                    etape = "encaissement";
                    // For a credit customer without immediate invoicing, each payment becomes a
                    // signed cash movement instead of a payment row. encaiss then keeps the
                    // payment section below from running.
                    if (tab_regl != null && tab_regl.Count > 0)
                    {
                        etape = "encaissement non null";
                        foreach (Reglement r in tab_regl)
                        {
                            bd.Cmd.Parameters["@v_modp"].Value = r.mode;
                            //insert into mvt_caisse if client >0 et pas de facturation directe
                            if (num_cli > 0 && !estFacturationImmediate)
                            {
                                // The movement amount is net of change. The movement carries the
                                // payment's label, the customer and the payment's own mode.
                                bd.AjouterParam("@mc_montant", r.montant - r.a_rendre);
                                bd.AjouterParam("@mc_libelle", r.libelle);
                                bd.AjouterParam("@mc_client", num_cli);
                                encaiss = true;
                                etape = "! utilise reglement mvt id";
                                num_enr_enc = ClassFonctions.DernierIdSeqEncaissement(out modep, numPoste, bd, nomSocetMaj);
                                if (num_enr_enc < 0)
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    System.Windows.Forms.MessageBox.Show("Erreur dans le calcul du numero d'encaissement.\nOpération annulée , veuillez prévenir votre fournisseur");
                                    return false;

                                }
                                num_enr_enc = num_enr_enc + 1;
                                // Each movement is signed with the customer, the code "E", the net
                                // amount, the sale timestamp, its number and the previous movement
                                // signature returned by DernierIdSeqEncaissement.
                                modep = ClassFonctions.SignEncaissement(num_cli, "E", r.montant - r.a_rendre, date, num_enr_enc, modep, numPoste, nomSocetMaj);
                                if (modep.Trim() == "")
                                {
                                    mess_erreur = mess_erreur + "\nSignature mouvement  non faite ! Opération annulée. ";
                                    if (AfficheMessageBox)
                                        MessageBox.Show("Signature mouvement  non faite ! Opération annulée.");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                                // @mc_id_seq and @mc_signature keep the last movement's values.
                                // The encaiss counter update at the end writes them.
                                bd.AjouterParam("@mc_id_seq", num_enr_enc);
                                bd.AjouterParam("@mc_signature", modep);
                                bd.AjouterParam("@mc_modep", r.mode);
                                bd.Cmd.CommandText = "insert into mvt_caisse " +
                                " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client, " +
                                " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste,mc_agence " +
                                " ,mc_id_seq,mc_signature) values (@v_caisse,@v_sous_caisse,@v_date,@v_util,@mc_libelle,@mc_client, " +
                                "@mc_montant,@mc_modep,0,'E','',null,@v_poste,@agence " +
                                " ,@mc_id_seq,@mc_signature)";
                                bd.Cmd.ExecuteNonQuery();
                                // @v_modp is cleared after each movement, and the next payment
                                // sets it again at the top of the loop.
                                bd.Cmd.Parameters["@v_modp"].Value = DBNull.Value;
                            }

                        }

                    }

                    // insert into reglement
                    long num_enr_regl = -1;
                    // num_enr_regl starts at -1. The degraded counter writes payment columns only
                    // when a positive number was produced.
                    string t_sign_reglement = "";
                    // Payments are signed and numbered one after another on this till's counter.
                    // They are only inserted when the sale is immediately invoiced or has no
                    // customer.
                    if (!encaiss)
                    {
                        #region enregistrer reglement
                        bd.AjouterParam("@reg_montant", DBNull.Value);
                        bd.AjouterParam("@regl_rendu", DBNull.Value);
                        bd.AjouterParam("@reg_mode", DBNull.Value);
                        bd.AjouterParam("@regl_ordre", DBNull.Value);
                        bd.AjouterParam("@regl_type", type_op);
                        bd.AjouterParam("@regl_qte", 1);
                        etape = "reglements 2";

                        // For an invoiced sale @cli already holds the customer. A walk-in sale's
                        // payments store a null customer.
                        if (!bd.Cmd.Parameters.Contains("@cli"))
                        {
                            if (num_cli > 0)
                            {
                                bd.AjouterParam("@cli", num_cli);
                            }
                            else
                            {
                                bd.AjouterParam("@cli", DBNull.Value);
                            }
                        }
                        etape = "signature reglement";
                        // The returned number is this till's last payment number, with its
                        // signature in t_sign_reglement. A negative value rolls the sale back and
                        // refuses it.
                        num_enr_regl = ClassFonctions.DernierIdSeqReglement(out t_sign_reglement, numPoste, bd, nomSocetMaj);
                        if (num_enr_regl < 0)
                        {
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            System.Windows.Forms.MessageBox.Show("Erreur dans le calcul du numero de reglement\nOpération annulée , veuillez prévenir votre fournisseur");
                            return false;
                        }
                        etape = "tab_regl != null ";
                        // Without a payment list, nothing is numbered or checked here, and reglt
                        // stays false.
                        if (tab_regl != null)
                        {
                            #region verif reglement

                            etape = "verif reglements";
                            decimal montant_regl = 0;
                            foreach (Reglement r in tab_regl)
                            {
                                reglt = true;
                                bd.Cmd.Parameters["@reg_mode"].Value = r.mode;
                                bd.Cmd.Parameters["@reg_montant"].Value = r.montant - r.a_rendre;
                                montant_regl = montant_regl + (r.montant - r.a_rendre);
                                bd.Cmd.Parameters["@regl_rendu"].Value = r.a_rendre;
                                if (r.ordre > 0)
                                {
                                    bd.Cmd.Parameters["@regl_ordre"].Value = r.ordre;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@regl_ordre"].Value = DBNull.Value;
                                }
                                // Numbers run on from the value read once before the loop.
                                // Example: a last number of 120 and two payments give 121 and 122.
                                num_enr_regl = num_enr_regl + 1;
                                // Each payment is signed with its net amount, the sale timestamp,
                                // the ticket number, its own number and the previous payment's
                                // signature.
                                t_sign_reglement = ClassFonctions.SignReglement(r.montant - r.a_rendre, date, ticketNum, num_enr_regl, t_sign_reglement, numPoste, nomSocetMaj);
                                if (t_sign_reglement.Trim() == "")
                                {
                                    mess_erreur = mess_erreur + "\nSignature Reglement  non faite ! Opération annulée. ";
                                    if (AfficheMessageBox)
                                        MessageBox.Show("Signature Reglement  non faite ! Opération annulée.");
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    return false;
                                }
                                bd.AjouterParam("@regl_id_seq", num_enr_regl);
                                bd.AjouterParam("@regl_signature", t_sign_reglement);
                                if (estFacturationImmediate || num_cli <= 0)
                                {
                                    bd.Cmd.CommandText = "insert into reglement (regl_caisse,regl_sous_caisse,regl_mode, " +
                                    "regl_date,regl_montant,regl_rendu,regl_fac,regl_cli,regl_util,regl_ordre, " +
                                    " regl_ticket, regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature,regl_poste,regl_immediat ) " +
                                    " values (@v_caisse, @v_sous_caisse,@reg_mode,@v_date,@reg_montant,@regl_rendu,@v_fac," +
                                    "@cli,@v_util,@regl_ordre, " +
                                    "@ticket,@regl_type,@regl_qte,@agence,@regl_id_seq,@regl_signature,@v_poste,'O' )";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // Checks that the amount spread over the lines equals the money
                            // received. A company account is let through even when they differ.
                            if (num_cli <= 0 && reg_difference != montant_regl)
                            {
                                // Example: lines stored at 15.50 against payments netting 15.50
                                // pass. A spread that lands at 15.49 refuses a walk-in sale and
                                // rolls it back.
                                if (_compte_soc <= 0)
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    System.Windows.Forms.MessageBox.Show("Erreur montant vente :" + reg_difference.ToString() + " différent de reglement : " + montant_regl.ToString());
                                    return false;
                                }
                            }
                            #endregion
                        }

                        #endregion
                    }
                    #region gestion points fidélité
                    // Points are only counted for a loyalty member when the points parameter is
                    // not zero, since the amount-based count divides by it.
                    if (_client_fidele > 0 && param_points_clients_fideles != 0)
                    {
                        //maj point fidelite - modifier date remise à zero si premier achat
                        string _raison = "achat";
                        bd.AjouterParam("@pf_raison", _raison);
                        bd.AjouterParam("@cf_id", _client_fidele);
                        // A first purchase sets the start date to today and the reset date to one
                        // year later. The where clause leaves members who already bought
                        // unchanged.
                        bd.AjouterParam("@cf_1ere_vente", DateTime.Today);
                        DateTime da = DateTime.Today;
                        DateTime cf = da.AddYears(1);
                        bd.AjouterParam("@cf_date_raz", cf);
                        bd.Cmd.CommandText = "update client_fidele set cf_1ere_vente=@cf_1ere_vente,cf_date_raz=@cf_date_raz " +
                        "  where cf_pers=@cf_id and cf_1ere_vente is null ";
                        bd.Cmd.ExecuteNonQuery();
                        // Redeemed points are taken off the balance and logged as a negative
                        // "remise" row. The cumulative total is not reduced.
                        if (_pts_a_retirer > 0)
                        {
                            bd.Cmd.CommandText = "update client_fidele set cf_points=cf_points-@points_retr " +
                            "  where cf_pers=@cf_id";
                            bd.AjouterParam("@points_retr", _pts_a_retirer);
                            bd.Cmd.ExecuteNonQuery();
                            _raison = "remise";
                            //ajouter points fidelite
                            bd.Cmd.CommandText = "insert into points_fidelite " +
                            " (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison) " +
                            " values (@cf_id,@v_date,-@points_retr,@v_util,@v_caisse,@v_sous_caisse,@pf_raison) ";
                            bd.Cmd.Parameters["@pf_raison"].Value = _raison;
                            bd.Cmd.ExecuteNonQuery();
                        }
                        //compter combien de points
                        decimal points = (decimal)Math.Ceiling(total_ttc / param_points_clients_fideles);
                        // A positive parameter is an amount per point, rounded up. Example: 45.00
                        // with 10 gives 5. A negative one is used as a factor instead: -0.05 on
                        // 45.00 gives 2.25, rounded up to 3.
                        if (param_points_clients_fideles < 0)
                        {// on gagne des points en fonction du pourcentage
                            points = (decimal)Math.Ceiling(total_ttc * (-param_points_clients_fideles));
                        }
                        // With points counted by amount band, the count rounds down instead.
                        // Example: 45.00 with 10 gives 4, and with -0.05 it gives 2.
                        if (param_ptsFidelSupMontant)
                        {//points par tranche de montant
                            points = (decimal)Math.Floor(total_ttc / param_points_clients_fideles);
                            if (param_points_clients_fideles < 0)
                            {// on gagne des points en fonction du pourcentage
                                points = (decimal)Math.Floor(total_ttc * (-param_points_clients_fideles));
                            }
                        }
                        // Family-based point rules replace the amount-based count. The second
                        // table wins when both are filled.
                        if( dtfamille_points.Rows.Count > 0 )
                        {
                            // Each qualifying line adds its full TTC as points. Example: lines of
                            // 12.00 and 3.50 in listed families give 15.50 points.
                            points = 0;
                            foreach(Class_ligne_vente lv in tab_lignes)
                            {
                                if( lv.art_id > 0)
                                {
                                    if( dtfamille_points.Select("fp_famille=" + lv.famille ).Length > 0)
                                    {
                                        points += lv.ht + lv.tva;
                                    }
                                }
                            }
                        }
                        if( dt_fam_pts_fidel.Rows.Count > 0 )
                        {
                            // Here each qualifying line's TTC is multiplied by its family's
                            // pff_points factor. Example: 20.00 at factor 0.5 gives 10 points.
                            points = 0;
                            foreach (Class_ligne_vente lv in tab_lignes)
                            {
                                if (lv.art_id > 0)
                                {
                                    if (dt_fam_pts_fidel.Select("pff_fam=" + lv.famille).Length > 0)
                                    {
                                        points += (lv.ht + lv.tva) * Convert.ToDecimal( dt_fam_pts_fidel.Select("pff_fam=" + lv.famille )[0]["pff_points"]   );
                                    }
                                }
                            }
                        }
                        // pas de points sur l'article de creation de fiche fidele
                        if(param_art_id_creation_fiche_fidele>0)
                        {
                            // Points are counted again from the total less the card-creation
                            // article's amount, rounding up, and this replaces any family-based
                            // count above. Example: a total of 60.00 with a 10.00 card article and
                            // a parameter of 10 gives 5.
                            decimal montantAverser = 0;
                            foreach (Class_ligne_vente lv in tab_lignes)
                            {
                                if (lv.art_id == param_art_id_creation_fiche_fidele)
                                {
                                    montantAverser += lv.ht + lv.tva;
                                }
                            }
                            points = (decimal)Math.Ceiling((total_ttc-montantAverser)   / param_points_clients_fideles);
                            if (param_points_clients_fideles < 0)
                            {// on gagne des points en fonction du pourcentage
                                points = (decimal)Math.Ceiling((total_ttc - montantAverser)  * (-param_points_clients_fideles));
                            }
                        }

                        _raison = "achat";
                        //ajout double point mardi
                        if (param_double_point_mardi)
                        {
                            // Example: a Tuesday on the 5th qualifies, because a week earlier
                            // falls in the previous month. A Tuesday on the 12th does not.
                            if (DateTime.Today.DayOfWeek == DayOfWeek.Tuesday)
                            {
                                // Points are doubled only on the first Tuesday of the month,
                                // because a week earlier falls in the previous month.
                                if ((DateTime.Today.AddDays(-7)).Month != DateTime.Today.Month)
                                {
                                    points *= 2;
                                    _raison = "mardi";
                                }
                            }
                        }
                        // ajouter points si seuil atteint
                        if (dtseuil_ajout_points.Rows.Count > 0)
                        {
                            bd.Cmd.CommandText = "select  case when sum(pf_points) is null then 0 else sum(pf_points)  end from points_fidelite " +
                            " where pf_client=@cf_id and pf_perime is null";
                            // This is the member's unexpired points already on file, read before
                            // this sale's points are added.
                            int total_points = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                            bool Seuil = false;
                            // Example: 95 points on file, 10 earned and a threshold of 100 with a
                            // bonus of 20 give 95 < 100 and 105 >= 100, so 30 points are added.
                            // Every threshold crossed adds its bonus.
                            foreach (DataRow r in dtseuil_ajout_points.Rows)
                            {
                                // A threshold bonus is added only when this sale takes the
                                // unexpired total from below the threshold to at or above it.
                                if (total_points < Convert.ToInt32(r["sap_seuil"]) && (total_points + points) >= Convert.ToInt32(r["sap_seuil"]))
                                {
                                    Seuil = true;
                                    points = points + Convert.ToInt32(r["sap_points"]);
                                }
                            }
                            if (Seuil)
                            {
                                _raison = _raison + "+seui";
                            }

                        }
                        // The final count is added to both the balance and the cumulative total,
                        // then logged with its reason: achat, mardi, and "+seui" when a threshold
                        // was crossed.
                        bd.Cmd.CommandText = "update client_fidele set cf_points=cf_points+@points, " +
                            " cf_cumul_points=cf_cumul_points+@points" +
                                " where cf_pers=@cf_id";
                        bd.AjouterParam("@points", points);
                        bd.Cmd.ExecuteNonQuery();
                        //ajouter points fidelite
                        bd.Cmd.CommandText = "insert into points_fidelite " +
                            " (pf_client,pf_date,pf_points,pf_agent,pf_caisse,pf_sous_caisse,pf_raison) " +
                        " values (@cf_id,@v_date,@points,@v_util,@v_caisse,@v_sous_caisse,@pf_raison) ";
                        bd.Cmd.Parameters["@pf_raison"].Value = _raison;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    #endregion
                    #region enregistrement des cheques
                    if (tab_infos_cheq != null && tab_infos_cheq.Count > 0)
                    {
                        string reqInsCheqEncaiss = "insert into cheque_encaiss" +
                        " (ch_id,ch_date,ch_montant, ch_date_echeance,ch_client,ch_nom,ch_banque,ch_num_cheq,ch_encaiss,ch_traite,ch_caisse,ch_sous_caisse" +
                        "  ,ch_facture,ch_ordre,ch_a_echanger,ch_agence " +
                        "  )" + " values(@ch_id,@v_date,@ch_montant,@ch_date_echeance,@ch_client,@ch_nom,@ch_banque," +
                        " @ch_num_cheq,@ch_encaiss,@ch_traite,@v_caisse,@v_sous_caisse " +
                        "  ,@v_fac,@ch_ordre,@ch_a_echanger,@ch_agence " +
                        "  )";
                        bd.AjouterParam("@ch_date_echeance", DBNull.Value);
                        bd.AjouterParam("@ch_encaiss", "O");
                        bd.AjouterParam("@ch_client", DBNull.Value);
                        bd.AjouterParam("@ch_nom", DBNull.Value);
                        bd.AjouterParam("@ch_banque", DBNull.Value);
                        bd.AjouterParam("@ch_num_cheq", DBNull.Value);
                        bd.AjouterParam("@ch_traite", DBNull.Value);
                        bd.AjouterParam("@ch_montant", DBNull.Value);
                        bd.AjouterParam("@ch_ordre", DBNull.Value);
                        bd.AjouterParam("@ch_a_echanger", DBNull.Value);
                        bd.AjouterParam("@ch_agence", numAgence);
                        int i = 0;
                        foreach (Class_cheq_encaiss cheq in tab_infos_cheq)
                        {
                            i = i + 1;
                            // The cheque id is the till times 10^14, plus a timestamp in 24-hour
                            // format times 10, plus the cheque's position. Two sales within the
                            // same second on the same till would produce the same ids.
                            long limit = numPoste* (long)100000000000000;
                            // Example: till 3 gives a base of 300000000000000. The twelve-digit
                            // timestamp times 10 and the cheque's position in the list are added
                            // to it.
                            long num_enr_encaiss = limit + Convert.ToInt64(DateTime.Now.ToString("yyMMddHHmmss"))*10 + i;
                            bd.AjouterParam("@ch_id", num_enr_encaiss);
                            // A due date other than date_null marks the cheque as not cashed:
                            // ch_encaiss is null and the due date is stored. Otherwise ch_encaiss
                            // is "O" and the due date is null.
                            if (cheq.echeance != date_null)
                            {
                                bd.Cmd.Parameters["@ch_date_echeance"].Value = cheq.echeance;
                                bd.Cmd.Parameters["@ch_encaiss"].Value = DBNull.Value;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ch_date_echeance"].Value = DBNull.Value;
                                bd.Cmd.Parameters["@ch_encaiss"].Value = "O";
                            }
                            if (num_cli > 0)
                            {
                                bd.Cmd.Parameters["@ch_client"].Value = num_cli;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ch_client"].Value = DBNull.Value;
                            }
                            // The drawer's name is cut to 20 characters, both here and in the cash
                            // movement below.
                            bd.Cmd.Parameters["@ch_nom"].Value = cheq.nom.Substring(0, Math.Min(20, cheq.nom.Length));
                            bd.Cmd.Parameters["@ch_banque"].Value = cheq.banq;
                            bd.Cmd.Parameters["@ch_num_cheq"].Value = cheq.num_cheq;
                            bd.Cmd.Parameters["@ch_montant"].Value = cheq.montant;
                            bd.Cmd.Parameters["@ch_ordre"].Value = cheq.ordre;
                            if (cheq.a_echanger)
                            {
                                bd.Cmd.Parameters["@ch_a_echanger"].Value = "O";
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ch_a_echanger"].Value = DBNull.Value;
                            }
                            bd.Cmd.CommandText = reqInsCheqEncaiss;
                            bd.Cmd.ExecuteNonQuery();
                            // A cheque with a due date is not cashed yet, so it is also recorded
                            // as a cash movement with mode 'X'.
                            if (bd.Cmd.Parameters["@ch_encaiss"].Value == DBNull.Value)
                            {
                                string nom = cheq.nom.Substring(0, Math.Min(20, cheq.nom.Length));
                                bd.AjouterParam("@mc_nom_cheque", nom);
                                bd.Cmd.CommandText = "insert into mvt_caisse " +
                                " (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client, " +
                                " mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste) values " +
                                "(@v_caisse,@v_sous_caisse,@v_date,@v_util,@mc_nom_cheque,@ch_client, " +
                                " @ch_montant,'X',99999,'Z',null,null,@v_poste)";
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    #endregion
                    #region enregistrement autres donnees
                    // remarque de caisse
                    if (_remarque.Trim() != "")
                    {
                        // Single quotes in the till remark are replaced by spaces before the
                        // remark is stored with the till, sub-till and sale time.
                        bd.AjouterParam("@rv_remarque", _remarque.Replace("'", " "));
                        bd.Cmd.CommandText = "insert into remarque_vente " +
                            " (rv_date,rv_remarque,rv_caisse,rv_sous_caisse) " +
                        " values (@v_date,@rv_remarque,@v_caisse,@v_sous_caisse) ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    //retour cadeau
                    if (_kdo_id != 0)
                    {
                        // A gift voucher is marked as returned at this till, sub-till and company.
                        // Any id other than 0 is processed, negative ones included.
                        bd.AjouterParam("@soc", socId);
                        bd.AjouterParam("@kdo_id", _kdo_id);
                        bd.Cmd.CommandText = " update cheque_cadeau " +
                            " set kdo_caisse_retour=@v_caisse,kdo_sous_caisse_retour=@v_sous_caisse,kdo_soc_retour=@soc " +
                            " where kdo_id=@kdo_id";
                        bd.Cmd.ExecuteNonQuery();

                    }
                    //enregistrer registre carburant
                    #region registre carburant
                    if (tab_registre_carb != null && tab_registre_carb.Count > 0)
                    {
                        // Each fuel register entry stores its fuel, an optional customer, the
                        // container, quantity and amount, a name and two address lines. The cuts
                        // to 25 characters are written back into the caller's objects.
                        bd.Cmd.CommandText = "insert into registre_carb " +
                            " (reg_carb,reg_date,reg_client,reg_conteneur,reg_qte,reg_montant" +
                            ",reg_nom,reg_ad1,reg_ad2,reg_caisse" +
                            ") values " +
                            " (@regi_carb,@v_date,@regi_client,@regi_conteneur,@regi_qte,@regi_montant" +
                            ",@regi_nom,@regi_ad1,@regi_ad2,@v_caisse" +
                            " )";
                        bd.AjouterParam("@regi_carb", DBNull.Value);
                        bd.AjouterParam("@regi_client", DBNull.Value);
                        bd.AjouterParam("@regi_conteneur", DBNull.Value);
                        bd.AjouterParam("@regi_qte", DBNull.Value);
                        bd.AjouterParam("@regi_montant", DBNull.Value);
                        bd.AjouterParam("@regi_nom", DBNull.Value);
                        bd.AjouterParam("@regi_ad1", DBNull.Value);
                        bd.AjouterParam("@regi_ad2", DBNull.Value);
                        foreach (Registre_carburant rc in tab_registre_carb)
                        {
                            bd.Cmd.Parameters["@regi_carb"].Value = rc.carb;
                            if (rc.cli > 0)
                            {
                                bd.Cmd.Parameters["@regi_client"].Value = rc.cli;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@regi_client"].Value = DBNull.Value;
                            }
                            bd.Cmd.Parameters["@regi_conteneur"].Value = rc.conteneur;
                            bd.Cmd.Parameters["@regi_qte"].Value = rc.qte;
                            bd.Cmd.Parameters["@regi_montant"].Value = rc.montant;
                            int lg = 25;
                            if (rc.nom.Length > lg)
                            {
                                rc.nom = rc.nom.Substring(0, lg);
                            }
                            if (rc.ad1.Length > lg)
                            {
                                rc.ad1 = rc.ad1.Substring(0, lg);
                            }
                            if (rc.ad2.Length > lg)
                            {
                                rc.ad2 = rc.ad2.Substring(0, lg);
                            }
                            bd.Cmd.Parameters["@regi_nom"].Value = rc.nom;
                            bd.Cmd.Parameters["@regi_ad1"].Value = rc.ad1;
                            bd.Cmd.Parameters["@regi_ad2"].Value = rc.ad2;
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    #endregion
                    //reservations
                    if (_reservation_client_id > 0)
                    {
                        // The reservation is closed with "O" and marked as returned at this till
                        // and sub-till.
                        bd.AjouterParam("@res_id", _reservation_client_id);
                        bd.Cmd.CommandText = " update reservation_client " +
                            " set  res_caisse_retour=@v_caisse,res_sous_caisse_retour=@v_sous_caisse,res_clos='O' " +
                            " where res_id=@res_id ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    //carte station
                    if (_carte_station_code.Trim() != "")
                    {
                        bd.AjouterParam("@cs_code", DBNull.Value);
                        string reqInsReglCarte = "insert into reglement_carte " +
                            " (rc_caisse,rc_sous_caisse,rc_date,rc_code,rc_commande,rc_agent " +
                            " ,rc_montant_vente,rc_mode_compl)" +

                            " select @v_caisse, @v_sous_caisse,@v_date,@cs_code,cs_personne,@v_util,0,0 " +
                            " from carte_station where cs_code=@cs_code ";
                        // reqInsReglCarte copies the card's current holder into rc_commande, and
                        // reqUpdtStation then sets the holder to 0. Running the update first would
                        // store 0 as the holder on the payment row.
                        string reqUpdtStation = "update carte_station set cs_personne=0,cs_caisse_sortie=null,cs_sous_caisse_sortie=null,cs_agent_sortie=null" +
                            " where cs_code=@cs_code ";
                        // The card codes are separated by ';'. Each card is recorded as a card
                        // payment and then released from its holder. The part after the last ';'
                        // is handled after the loop.
                        if (_carte_station_code.Contains(";"))
                        {
                            // Example: "A1;B2;C3" stores A1 and B2 inside the loop and C3 after
                            // it. A ";" at position 0 is simply dropped.
                            while (_carte_station_code.Contains(";"))
                            {
                                int pos = _carte_station_code.IndexOf(";");
                                if (pos > 0)
                                {
                                    string carte = _carte_station_code.Substring(0, pos);
                                    _carte_station_code = _carte_station_code.Substring(_carte_station_code.IndexOf(";") + 1, _carte_station_code.Length - (_carte_station_code.IndexOf(";") + 1));
                                    bd.Cmd.Parameters["@cs_code"].Value = carte.Trim();
                                    bd.Cmd.CommandText = reqInsReglCarte;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = reqUpdtStation;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    _carte_station_code = _carte_station_code.Substring(pos + 1);
                                }
                            }
                            bd.Cmd.Parameters["@cs_code"].Value = _carte_station_code.Trim();
                            bd.Cmd.CommandText = reqInsReglCarte;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = reqUpdtStation;
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {

                            bd.Cmd.Parameters["@cs_code"].Value = _carte_station_code.Trim();
                            bd.Cmd.CommandText = reqInsReglCarte;
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = reqUpdtStation;
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    //command menu
                    if (debug)
                    {
                        MessageBox.Show("commande menu");
                    }
                    if (_liste_menu != null && _liste_menu.Count > 0)
                    {
                        if (debug)
                        {
                            MessageBox.Show("commande menu 1");
                        }
                        bd.Cmd.CommandText = "select case when max(com_id) is null then 0 else max(com_id) end as com_id_max from commande_menu " +
                        " where com_id>=@debcom and com_id<@fincom ";
                        // Menu order ids are split into bands of 10,000,000 per agency.
                        int deb_com = 10000000;
                        bd.AjouterParam("@debcom", numAgence * deb_com);
                        bd.AjouterParam("@fincom", (numAgence + 1) * deb_com);
                        int com_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        // Example: agency 4 with no order yet starts at 40000001. Otherwise the id
                        // is the band's maximum plus 1.
                        if (com_id == 0)
                        {
                            com_id = numAgence * deb_com;
                        }
                        com_id = com_id + 1;
                        bd.AjouterParam("@com_id", com_id);
                        // _commande_menu supplies the order header. It is read without a null
                        // check whenever the menu list is not empty.
                        bd.AjouterParam("@com_nom", _commande_menu._nom);
                        bd.AjouterParam("@com_num", _commande_menu._num_commande);
                        bd.AjouterParam("@com_table", _commande_menu._table);
                        bd.AjouterParam("@com_couverts", _commande_menu._couverts);

                        bd.Cmd.CommandText = "insert into commande_menu " +
                        "(com_id,com_nom,com_date,com_caisse,com_sous_caisse,com_num,com_table,com_couverts) " +
                        " values (@com_id,@com_nom,@v_date,@v_caisse,@v_sous_caisse,@com_num,@com_table,@com_couverts) ";
                        bd.Cmd.ExecuteNonQuery();


                        bd.AjouterParam("@comm_menu", DBNull.Value);
                        bd.AjouterParam("@comm_prix", DBNull.Value);
                        bd.AjouterParam("@comm_ordre", DBNull.Value);
                        bd.AjouterParam("@cmma_rubrique", DBNull.Value);
                        bd.AjouterParam("@cmma_article", DBNull.Value);
                        bd.AjouterParam("@cmma_commentaire", DBNull.Value);
                        if (debug)
                        {
                            MessageBox.Show("commande menu 2");
                        }
                        // Each menu gets a row priced 0 and numbered by its line, then one row per
                        // chosen article with its section and comment.
                        foreach (Class_menu menu in _liste_menu)
                        {
                            bd.Cmd.Parameters["@comm_menu"].Value = menu._menu_id;
                            bd.Cmd.Parameters["@comm_prix"].Value = 0;
                            bd.Cmd.Parameters["@comm_ordre"].Value = menu._ligne;
                            bd.Cmd.CommandText = " insert into commande_menu_menu " +
                                " (comm_commande,comm_menu,comm_prix,comm_ordre) " +
                            " values (@com_id,@comm_menu,@comm_prix,@comm_ordre) ";
                            bd.Cmd.ExecuteNonQuery();
                            foreach (Class_menu_art ma in menu._elem_menu)
                            {

                                bd.Cmd.Parameters["@cmma_rubrique"].Value = ma._rub;
                                bd.Cmd.Parameters["@cmma_article"].Value = ma._art_id;
                                bd.Cmd.Parameters["@cmma_commentaire"].Value = ma._comm;
                                bd.Cmd.CommandText = " insert into commande_menu_menu_article " +
                                " (cmma_commande,cmma_menu,cmma_ordre_commande,cmma_rubrique,cmma_article,cmma_commentaire) " +
                                " values (@com_id,@comm_menu,@comm_ordre,@cmma_rubrique,@cmma_article,@cmma_commentaire) ";
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                    }
                    //transaction tag
                    if (debug)
                    {
                        MessageBox.Show("tag melverio");
                    }
                    if (_ticket_melverio != null && _ticket_melverio.Trim() != "")
                    {
                        // The tag receipt is a set of key=value lines. Every key used in the log
                        // line below must be present, or reading its parameter will throw.
                        string[] tab = _ticket_melverio.Split('\n');
                        // des starts on a fixed date so that a time line read before any date line
                        // still parses. The date line turns "-" into "/" before parsing.
                        DateTime des = Convert.ToDateTime("01/01/2000");
                        foreach (string ligne in tab)
                        {
                            string en_tete = "UIDTAG=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_tag_id", ligne.Replace(en_tete, "").Trim());
                            }

                            en_tete = "agentID=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_agent_id", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "caisseID=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_caisse_id", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "coderep=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_code_rep", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "mesgrep=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_message_rep", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "TermID=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_term_id", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "trxID=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_trx_id", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "solderest=";
                            if (ligne.StartsWith(en_tete))
                            {
                                // The remaining balance is given in cents. Example: 1250 becomes
                                // 12.50.
                                decimal sde_rest = Convert.ToDecimal(ligne.Replace(en_tete, "").Trim()) / 100;
                                bd.AjouterParam("@ttt_solde_restant", sde_rest);
                            }
                            en_tete = "DateGETI=";
                            if (ligne.StartsWith(en_tete))
                            {
                                des = Convert.ToDateTime(ligne.Replace(en_tete, "").Replace("-", "/"));
                            }
                            en_tete = "HeureGETI=";
                            if (ligne.StartsWith(en_tete))
                            {
                                // The time is joined to the date already read, so the date line
                                // must come before the time line in the receipt.
                                des = Convert.ToDateTime(des.ToShortDateString() + " " + ligne.Replace(en_tete, ""));
                                bd.AjouterParam("@ttt_date_heure_geti", des);
                            }
                            en_tete = "stationID=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_station_id", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "ticketID=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_ticket_id", ligne.Replace(en_tete, "").Trim());
                            }
                            en_tete = "Nomclt=";
                            if (ligne.StartsWith(en_tete))
                            {
                                bd.AjouterParam("@ttt_nom_cli", ligne.Replace(en_tete, "").Trim());
                            }

                        }
                        etape = bd.Cmd.Parameters["@ttt_tag_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_agent_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_caisse_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_code_rep"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_message_rep"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_term_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_trx_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_solde_restant"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_date_heure_geti"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_station_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_ticket_id"].Value.ToString() + ";" +
                            bd.Cmd.Parameters["@ttt_nom_cli"].Value.ToString() + ";";

                        bd.Cmd.CommandText = "insert into transaction_tag_melverio " +
                        " ( ttt_caisse_bralezo_id,ttt_date,ttt_tag_id,ttt_agent_id,ttt_caisse_id,ttt_code_rep,ttt_message_rep, " +
                        " ttt_term_id,ttt_trx_id,ttt_solde_restant,ttt_date_heure_geti,ttt_station_id,ttt_ticket_id,ttt_nom_cli) " +
                        " values ( @v_caisse,@v_date,@ttt_tag_id,@ttt_agent_id,@ttt_caisse_id,@ttt_code_rep,@ttt_message_rep, " +
                        " @ttt_term_id,@ttt_trx_id,@ttt_solde_restant,@ttt_date_heure_geti,@ttt_station_id,@ttt_ticket_id,@ttt_nom_cli) ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    if (debug)
                    {
                        MessageBox.Show("pompe pompiste");
                    }
                    //gestion des pompes
                    if (param_pompe_pompiste && pompe > 0)
                    {
                        // One row per sale records the pump and the attendant with the sale
                        // timestamp. Its parameters are added after the command text.
                        bd.Cmd.CommandText = "insert into vente_pompe_vendeur (vpv_date,vpv_pompiste,vpv_pompe) " +
                        " values (@v_date ,@pompiste,@pompe) ";
                        bd.AjouterParam("@pompiste", pompiste);
                        bd.AjouterParam("@pompe", pompe);
                        bd.Cmd.ExecuteNonQuery();
                    }

                    // Without till management, this sale is posted straight away: stock, sales
                    // accounts per family and VAT code, VAT collected, customer, and payments.
                    if (!gestionCaisse) // si non gestion caisse on envoi direct dans ecriture comptable
                        // sinon c'est fait lors de la fermeture caisse
                    {
                        string reqEcrComptable = " insert into ecriture_comptable " +
                        " (ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle,ec_ref,ec_montant, " +
                        "ec_deb_cred,ec_util,ec_date_util,ec_ag) " +
                        "values(@date_ecr,@journal,@code_ana, @num_cpt,@libelle,@ref,@montant,@deb_cred,@agent,@date_agent" +
                        ",@ec_ag)";
                        string reqEcrClient = "insert into ecriture_client " +
                        "(ec_date_ecr,ec_journal, ec_code_ana,ec_libelle,ec_ref,ec_montant,ec_deb_cred,ec_util, " +
                        " ec_date_util,ec_client,ec_ag) " +
                        "values(@date_ecr,@journal,@code_ana,  @libelle,@ref,@montant,@deb_cred,@agent,@date_agent,@client" +
                        ",@ec_ag)";
                        // reqPlan adds @num_cpt to the chart of accounts, with @intitule as its
                        // title, only when that post does not exist yet. It runs before the
                        // entries on posts that may be new.
                        string reqPlan = "if not exists( select pc_poste from plan_comptable  where pc_poste=@num_cpt) " +
                        "begin insert into plan_comptable (pc_poste, pc_intitule) values(@num_cpt,@intitule) end";
                        // Unreferenced stock rows are reduced by the quantity. When the article
                        // has no row in this stock yet, one is created with a negative quantity.
                        // Example: selling 2 creates a row at -2.
                        string requpdstk = "if exists (select sa_art from stock_article where  sa_stock=@stock and sa_art=@art and sa_ref is null) " +
                        " update stock_article set sa_qte=sa_qte-@qte, " +
                        " sa_dernier_mvt=@date_v " +
                        " where sa_stock=@stock and sa_art=@art and sa_ref is null " +
                        " else " +
                        " insert into stock_article (sa_art,sa_stock,sa_qte,sa_dernier_mvt ) " +
                        " values (@art,@stock,-@qte,@date_v )";
                        // The stock value drops by quantity times the article's unit cost.
                        // Articles with management code N are skipped, and the returned row count
                        // tells the caller whether anything changed.
                        string reqArt = "update article set  art_valeur_stk=art_valeur_stk-@qte*art_pruht where art_id=@art and art_code_gestion<>'N'";
                        string reqPos = " update position_stock set ps_qte=ps_qte-@qte,ps_valeur=ps_valeur-@qte*(select art_pruht from article where art_id=@art) " +
                        " where ps_art=@art and ps_date>=@blv_date and ps_stock=@stock";
                        // The entry reference is the invoice number, then the delivery-note
                        // number, then the last 10 digits of the ticket number. Only as a last
                        // resort is it built from the year, month, day and the first digit of the
                        // hour and minute.
                        int annee = date.Year - 2000;
                        string reference = annee.ToString();
                        if (facNum > 0)
                        {
                            reference = facNum.ToString();
                        }
                        else if (num_bl > 0)
                        {
                            reference = num_bl.ToString();
                        }
                        else if (ticketNum > 0)
                        {
                            // Example: with no invoice and no note, ticket 123456789012 gives the
                            // reference 3456789012.
                            string nb_ticket = ticketNum.ToString();
                            if (nb_ticket.Length > 10)
                            {
                                nb_ticket = nb_ticket.Substring(nb_ticket.Length - 10, 10);
                            }
                            reference = nb_ticket;
                        }
                        else
                        {
                            annee = date.Month;
                            if (annee.ToString().Length < 2)
                            {
                                reference = reference + "0" + date.Month.ToString();
                            }
                            else
                            {
                                reference = reference + date.Month.ToString();
                            }
                            annee = date.Day;
                            if (annee.ToString().Length < 2)
                            {
                                reference = reference + "0" + date.Day.ToString();
                            }
                            else
                            {
                                reference = reference + date.Day.ToString();
                            }
                            // Only the first digit of the current hour and of the current minute
                            // is taken. Example: 14:37 adds 1 and 3.
                            reference = reference + DateTime.Now.Hour.ToString().Substring(0, 1);
                            reference = reference + DateTime.Now.Minute.ToString().Substring(0, 1);

                        }
                        bd.AjouterParam("@intitule", DBNull.Value);
                        // As with the invoice dates, a free invoice or a free invoice date posts
                        // on the delivery day. Otherwise the entry is dated on the sale day.
                        if (factureLibre  || datefactureLibre)
                        {
                            bd.AjouterParam("@date_ecr", _date_liv.Date);
                        }
                        else
                        {
                            bd.AjouterParam("@date_ecr", date.Date);
                        }
                        bd.AjouterParam("@journal", DBNull.Value);
                        bd.AjouterParam("@code_ana", DBNull.Value);
                        bd.AjouterParam("@num_cpt", DBNull.Value);
                        bd.AjouterParam("@libelle", DBNull.Value);
                        bd.AjouterParam("@ref", reference);
                        bd.AjouterParam("@montant", DBNull.Value);
                        bd.AjouterParam("@deb_cred", DBNull.Value);
                        bd.AjouterParam("@agent", util);
                        bd.AjouterParam("@date_agent", DateTime.Now);
                        // One entry number is computed for the whole posting of this sale and
                        // shared by every entry it writes.
                        bd.AjouterParam("@ec_ag", ClassFonctions.Calculer_num_ecriture(bd, nomSocetMaj, numAgence));
                        bd.AjouterParam("@ec_date_valid", DateTime.Now);

                        if (debug)
                        {
                            MessageBox.Show("client nu_cli=" + num_cli.ToString());
                        }
                        if (num_cli > 0)
                        {
                            bd.AjouterParam("@client", num_cli);
                        }
                        else
                        {
                            bd.AjouterParam("@client", DBNull.Value);
                        }
                        bd.AjouterParam("@stock", stockVenteId);
                        if (stock > 0)
                        {
                            bd.Cmd.Parameters["@stock"].Value = stock;
                        }
                        bd.AjouterParam("@valeur", DBNull.Value);
                        bd.AjouterParam("@qte", DBNull.Value);
                        bd.AjouterParam("@date_v", date);
                        bd.AjouterParam("@art", DBNull.Value);
                        decimal tvaTotale = 0;
                        decimal montantHT = 0;
                        int poste = 0;
                        int cpt_art = 0;
                        // Other lines are grouped by family and VAT code on their TTC, and HT and
                        // VAT are worked back once per group. Example: three 10.00 lines in one
                        // group are rounded together as 30.00.
                        Hashtable tva_par_code = new Hashtable();
                        foreach (Class_ligne_vente ligne in tab_lignes)
                        {
                            if (ligne == null || ligne.art_id <= 0)
                                continue;
                            cpt_art++;
                            string _reqSav = bd.Cmd.CommandText;
                            bd.Cmd.CommandText = "select * from article where art_id=" + ligne.art_id.ToString();
                            DataTable dt_art = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_art);
                            bd.Cmd.CommandText = _reqSav;
                            // Articles coded N are not stock-managed: their stock value, stock row
                            // and position are left unchanged.
                            if (dt_art.Rows[0]["art_code_gestion"].ToString().ToUpper() != "N")
                            {

                                bd.Cmd.Parameters["@qte"].Value = ligne.qte;
                                bd.Cmd.Parameters["@art"].Value = ligne.art_id;
                                bd.Cmd.CommandText = reqArt;
                                // Stock and position are only updated when the article row was
                                // changed, which means it is stock-managed.
                                if (bd.Cmd.ExecuteNonQuery() > 0)
                                {
                                    bd.Cmd.CommandText = requpdstk;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = reqPos;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                            }
                            bd.Cmd.Parameters["@journal"].Value = "VE";
                            if (agence_journal_vente.Trim().Length > 0)
                                bd.Cmd.Parameters["@journal"].Value = agence_journal_vente.Trim();
                                
                            // gestion écriture au HT
                            if (ligne.ht > 0)
                            {
                                // A positive HT is a credit, and zero or negative HT is a debit
                                // for the absolute value. Example: a return of -8.00 HT is a debit
                                // of 8.00. Only the expense path uses these values.
                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.Parameters["@montant"].Value = ligne.ht;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                bd.Cmd.Parameters["@montant"].Value = -ligne.ht;
                            }
                            // The label is cut to 27 characters and followed by the line's rank
                            // among kept lines. Example: the third line "CAFE" gives "CAFE3".
                            string _lib_ligne = ligne.lib;
                            if (_lib_ligne.Length > 27)
                            {
                                _lib_ligne = _lib_ligne.Substring(0 , 27);
                            }
                            _lib_ligne = _lib_ligne + cpt_art.ToString();
                            bd.Cmd.Parameters["@libelle"].Value = _lib_ligne;
                            // An expense line without a customer is posted directly to its expense
                            // account, with 10 times the VAT code added. The continue skips the
                            // grouping by family.
                            if (num_cli <= 0 && ligne.imput > 0 && ligne.imput >= 60000000 && ligne.imput < 70000000)
                            {
                                // montantHT takes the full line HT. tvaTotale takes the VAT only
                                // when the family's expense post is in the 455xxxxx range. poste
                                // keeps the last such post, and that post later receives the
                                // balancing debit.
                                montantHT = montantHT + ligne.ht;
                                poste = Convert.ToInt32(dtFamilles.Select("fam_id=" + ligne.famille)[0]["fam_poste_charge"]);
                                if (poste >= 45500000 && poste < 45600000)
                                {
                                    tvaTotale = tvaTotale + ligne.tva;
                                }
                                //enrgistrer cpt charge 
                                _reqSav = bd.Cmd.CommandText;
                                bd.Cmd.CommandText = "select * from article where art_id=" + ligne.art_id.ToString();
                                dt_art = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt_art);
                                bd.Cmd.CommandText = _reqSav;
                                DataRow r_art = dt_art.Rows[0];
                                // Example: account 60600000 with VAT code 2 gives 60600020, and an
                                // agency offset of 3 makes it 60600023.
                                bd.Cmd.Parameters["@num_cpt"].Value = ligne.imput + (Convert.ToInt32(r_art["art_tva"]) * 10);
                                if(agence_id_ecriture>0)
                                {
                                    bd.Cmd.Parameters["@num_cpt"].Value = ligne.imput + (Convert.ToInt32(r_art["art_tva"]) * 10) + agence_id_ecriture ;
                                }
                                // The chart title comes from the family whose expense post equals
                                // the line's account, followed by the agency label when one is
                                // set.
                                string intit_fam = dtFamilles.Select("fam_poste_charge=" + ligne.imput)[0]["fam_libelle"].ToString();
                                if (agence_libelle_ecriture.Trim().Length > 0)
                                {
                                    intit_fam = dtFamilles.Select("fam_poste_charge=" + ligne.imput)[0]["fam_libelle"].ToString() + " " + agence_libelle_ecriture.Trim();
                                }
                                bd.Cmd.Parameters["@intitule"].Value = intit_fam;
                                bd.Cmd.CommandText = reqPlan;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = reqEcrComptable;

                                try
                                {
                                    bd.Cmd.ExecuteNonQuery();
                                    continue;
                                }
                                catch(Exception e)
                                {
                                    // A duplicate accounting label is retried once, with minute
                                    // and second digits added to it.
                                    if (e.ToString().ToUpper().Contains("UNIQ"))
                                    {
                                        if (_lib_ligne.Length > 27)
                                        {
                                            _lib_ligne = _lib_ligne.Substring(0, 27);
                                        }
                                        // Example: at minute 4, second 9, the suffix is "49"
                                        // padded to "490". At 12:35 it is "123".
                                        _lib_ligne = _lib_ligne + (DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString()).PadRight(3, '0').Substring(0, 3);
                                        bd.Cmd.Parameters["@libelle"].Value = _lib_ligne;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        ClassErreur.Erreur(e.ToString(), nomSocetMaj);
                                        return false;
                                    }
                                }
                            }
                            else
                            {
                                // ajouter famille par taux difference d'arrondi TVA & HT
                                string key = ligne.famille.ToString() + "_" + ligne.ctva.ToString();
                                if( tva_par_code.ContainsKey(key))
                                {
                                    tva_par_code[key] = (decimal)tva_par_code[key] + ligne.ht + ligne.tva;
                                }
                                else
                                {
                                    tva_par_code.Add(key , ligne.ht + ligne.tva);
                                }
                            }
                        }
                        {
                            // total_escompte adds up the VAT part of the discounts and
                            // total_escompte_ht their HT part. Both are taken off the balancing
                            // debit.
                            decimal total_escompte = 0;
                            decimal total_escompte_ht = 0;
                            bd.AjouterParam("@ef_taux", DBNull.Value);
                            bd.AjouterParam("@ef_escompte", DBNull.Value);
                            bd.AjouterParam("@ef_tva", DBNull.Value);
                            bd.AjouterParam("@fv_fac_num", facNum);

                            foreach (string k in tva_par_code.Keys)
                            {
                            // le Hashtable fait correspondre code famille avec code taux tva avec le cumul des montants
                                DataRow r_art = dtFamilles.Select("fam_id=" + k.Split ('_')[0])[0];
                                decimal montant = (decimal)tva_par_code[k];
                                string cod_taux_tva = k.Split('_')[1];
                                decimal tx_tva_art = Convert.ToDecimal(dtTVA.Select("tva_id=" + cod_taux_tva)[0]["tva_taux"]);
                                // HT is worked out back from the grouped TTC. Example: 120.00 at
                                // 20% gives 100.00, so 20.00 VAT. For a rate labelled NP, all of
                                // it counts as HT.
                                decimal montant_ht = Math.Round(montant / (1 + (tx_tva_art / 100)), 2, MidpointRounding.AwayFromZero);
                                // NP rates post the whole grouped amount as HT, so the group adds
                                // no VAT.
                                if (dtTVA.Select("tva_id=" + cod_taux_tva)[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
                                {
                                    montant_ht = montant;
                                }
                                decimal tva_art = montant - montant_ht;
                                tvaTotale = tvaTotale + tva_art;
                                montantHT = montantHT + montant_ht;

                                // The sales account is the family's product account plus 10 times
                                // the VAT code, plus the agency offset when one is set.
                                bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(r_art["fam_poste_produit"]) + Convert.ToInt32(cod_taux_tva) * 10;
                                // The label is the family name cut to 25 characters, followed by
                                // the VAT label. With an agency label, the name is cut to 20
                                // characters and the agency label is added.
                                string lib_ecr = dtFamilles.Select("fam_id=" + k.Split('_')[0])[0]["fam_libelle"].ToString();
                                if (lib_ecr.Length > 25)
                                {
                                    lib_ecr = lib_ecr.Substring(0, 25);
                                }
                                lib_ecr = lib_ecr + " " + dtTVA.Select("tva_id=" + cod_taux_tva)[0]["tva_libelle"].ToString();
                                // Example: product post 70710000 with VAT code 3 gives 70710030,
                                // and an agency offset of 2 makes it 70710032.
                                if (agence_id_ecriture>0)
                                {
                                    bd.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(r_art["fam_poste_produit"]) + Convert.ToInt32(cod_taux_tva) * 10 + agence_id_ecriture;
                                    if( agence_libelle_ecriture.Trim().Length>0)
                                    {
                                        lib_ecr = dtFamilles.Select("fam_id=" + k.Split('_')[0])[0]["fam_libelle"].ToString();
                                    if (lib_ecr.Length > 20)
                                    {
                                        lib_ecr = lib_ecr.Substring(0, 20);
                                    }
                                    lib_ecr = lib_ecr + " " + dtTVA.Select("tva_id=" + cod_taux_tva)[0]["tva_libelle"].ToString() + " " + agence_libelle_ecriture;
                                    }
                                }
                                bd.Cmd.Parameters["@intitule"].Value = lib_ecr;
                                bd.Cmd.CommandText = reqPlan;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = reqEcrComptable;
                                bd.Cmd.Parameters["@libelle"].Value = lib_ecr;
                                if (montant_ht > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = montant_ht;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -montant_ht;
                                }
                                try
                                {
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                catch(Exception e)
                                {
                                    if (e.ToString().ToUpper().Contains("UNIQ"))
                                    {
                                        if (lib_ecr.Length > 27)
                                        {
                                            lib_ecr = lib_ecr.Substring(0, 27);
                                        }
                                        lib_ecr = lib_ecr + (DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString()).PadRight(3, '0').Substring(0, 3);
                                        bd.Cmd.Parameters["@libelle"].Value = lib_ecr;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        ClassErreur.Erreur(e.ToString() , nomSocetMaj);
                                        return false;
                                    }
                                }
                                if( tauxEscompte > 0 )
                                {
                                    // Example: HT 100.00 with a 2% discount gives 2.00, posted on
                                    // the 665 post for that code. The VAT part, 20.00 at 2%, gives
                                    // 0.40 on the invoice row.
                                    decimal escompte = Math.Round(montant_ht * tauxEscompte / 100, 2, MidpointRounding.AwayFromZero);
                                    total_escompte_ht = total_escompte_ht + escompte;
                                    // The discount is posted per VAT code on 665xxxxx, and the
                                    // discount rows on the invoice record both its HT and its VAT
                                    // part.
                                    bd.Cmd.Parameters["@num_cpt"].Value = 66500000 + Convert.ToInt32(cod_taux_tva) * 10;
                                    lib_ecr = "Escompte " + dtTVA.Select("tva_id=" + cod_taux_tva)[0]["tva_libelle"].ToString();
                                    bd.Cmd.Parameters["@intitule"].Value = lib_ecr;
                                    bd.Cmd.CommandText = reqPlan;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = reqEcrComptable;
                                    lib_ecr = lib_ecr + " " + dtFamilles.Select("fam_id=" + k.Split('_')[0])[0]["fam_libelle"].ToString();
                                    if(lib_ecr.Length >30)
                                    {
                                        lib_ecr = lib_ecr.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = lib_ecr;
                                    if (escompte > 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = escompte;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -escompte;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = "insert into escompte_facture(ef_fac,ef_taux,ef_escompte,ef_tva) " +
                                    " values (@fv_fac_num,@ef_taux,@ef_escompte,@ef_tva) ";
                                    bd.Cmd.Parameters["@ef_taux"].Value = Convert.ToInt32(cod_taux_tva);
                                    decimal tva_escompte = Math.Round(tva_art * tauxEscompte / 100, 2, MidpointRounding.AwayFromZero);
                                    total_escompte = total_escompte + tva_escompte;
                                    bd.Cmd.Parameters["@ef_escompte"].Value = escompte;
                                    bd.Cmd.Parameters["@ef_tva"].Value = tva_escompte;
                                    bd.Cmd.ExecuteNonQuery();


                                }

                            }
                            // A positive VAT total is posted as a credit, and a negative one as a
                            // debit. With an invoice or note the label carries no time; otherwise
                            // the sale time is added.
                            if (tvaTotale != 0)
                            {
                                bd.Cmd.Parameters["@intitule"].Value = "TVA COLLECTEE";
                                bd.Cmd.Parameters["@num_cpt"].Value = 44571000;
                                if (tvaTotale > 0)
                                {
                                    bd.Cmd.Parameters["@montant"].Value = tvaTotale;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@montant"].Value = -tvaTotale;
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                }
                                if (facNum > 0 || num_bl > 0)
                                {
                                    bd.Cmd.Parameters["@libelle"].Value = "TVA VENTES " ;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@libelle"].Value = "TVA VENTES " + date.ToLongTimeString();
                                }
                                bd.Cmd.CommandText = reqPlan;
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = reqEcrComptable;
                                bd.Cmd.ExecuteNonQuery();
                                if (tauxEscompte > 0 && total_escompte_ht != 0)
                                {
                                    //enregistrer escompte sur tva
                                    bd.Cmd.CommandText = reqEcrComptable;
                                    bd.Cmd.Parameters["@libelle"].Value = "Escompte " + tauxEscompte + "%";
                                    if (total_escompte_ht > 0)
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = total_escompte_ht;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = -total_escompte_ht;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            if (tvaTotale + montantHT > 0)
                            {
                                // Example: HT 100.00 and VAT 20.00 with discounts of 2.00 and 0.40
                                // give a debit of 117.60.
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                // The balancing debit is HT plus VAT, less both discounts. It goes
                                // to the company account, to walk-in customers 41030000, or to the
                                // customer account.
                                bd.Cmd.Parameters["@montant"].Value = montantHT + tvaTotale - total_escompte - total_escompte_ht;
                            }
                            else
                            {
                                bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                bd.Cmd.Parameters["@montant"].Value = -(montantHT + tvaTotale - total_escompte - total_escompte_ht);
                            }
                            if (num_cli <= 0)
                            {
                                // poste is only set by the expense path, so a walk-in sale with an
                                // expense line is balanced on that family's expense post.
                                if (poste > 0)
                                {
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste;
                                    bd.Cmd.Parameters["@libelle"].Value = "COMPTE SOCIETE DU " + date.ToShortDateString();
                                    bd.Cmd.CommandText = reqEcrComptable;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                else
                                {
                                    bd.Cmd.Parameters["@libelle"].Value = "VENTES DU " + date.ToLongTimeString();
                                    bd.Cmd.Parameters["@intitule"].Value = "CLIENTS COMPTANT";
                                    bd.Cmd.Parameters["@num_cpt"].Value = 41030000;
                                    bd.Cmd.CommandText = reqPlan;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = reqEcrComptable;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                            }
                            else
                            {
                                string libelle = "VENTES " + _divers + " du " + date.ToLongTimeString();
                                if (_divers.Trim().Length == 0 && num_cli > 0)
                                {
                                    libelle = "VENTES " + cli_nom + " " + date.ToLongTimeString();
                                }
                                if (libelle.Length > 30)
                                {
                                    libelle = libelle.Substring(0, 30);
                                }
                                bd.Cmd.Parameters["@libelle"].Value = libelle;
                                if (client_gene)
                                {
                                    // A general customer account is only debited here when there
                                    // is no invoice; an invoiced sale is debited in the block
                                    // below.
                                    if (facNum <= 0)
                                    {
                                        bd.Cmd.Parameters["@intitule"].Value = "FAE " + cli_nom;
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_client_gene;
                                        bd.Cmd.CommandText = reqPlan;
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = reqEcrComptable;
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                                else
                                {
                                    //dernier compte = compte centralisateur clients si facturation
                                    bd.Cmd.Parameters["@intitule"].Value = "CLIENTS CREDIT";
                                    // Without a general account, the debit goes to the central
                                    // customer post. The customer's own entry comes from the
                                    // direct invoice or from the payments.
                                    bd.Cmd.Parameters["@num_cpt"].Value = poste_client_centralisateur;
                                    bd.Cmd.CommandText = reqPlan;
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.CommandText = reqEcrComptable;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }

                            // Direct invoicing adds a customer entry for the same net amount. With
                            // client_gene it goes on the customer's ledger post; otherwise it goes
                            // in ecriture_client under the customer id.
                            if (facturer && facNum > 0)
                            {
                                //enregistrer la facturation directe

                                if (poste_client > 0)
                                {
                                    if (montantHT + tvaTotale > 0)
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                        bd.Cmd.Parameters["@montant"].Value = montantHT + tvaTotale - total_escompte - total_escompte_ht;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                        bd.Cmd.Parameters["@montant"].Value = -(montantHT + tvaTotale - total_escompte - total_escompte_ht);
                                    }
                                    if (client_gene)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = poste_client;
                                        bd.Cmd.CommandText = reqEcrComptable;
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@client"].Value = num_cli;
                                        bd.Cmd.CommandText = reqEcrClient;
                                    }

                                    string libelle = "FAC " + _divers;
                                    if (_divers.Trim().Length == 0 && num_cli > 0)
                                    {
                                        libelle = "FAC " + cli_nom;
                                    }
                                    if (libelle.Length > 30)
                                    {
                                        libelle = libelle.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = libelle;
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // Each payment is debited to its mode's account, and the total is
                            // credited back to the customer's side.
                            if (tab_regl != null)
                            {
                                bd.Cmd.Parameters["@journal"].Value = "CA";
                                if (agence_journal_caisse.Trim().Length > 0)
                                    bd.Cmd.Parameters["@journal"].Value = agence_journal_caisse.Trim();
                                bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                decimal Total_reglements = 0;
                                // ligne ends as the number of payments and is added to the label
                                // of the counter entry.
                                int ligne = 0;
                                foreach (Reglement regl in tab_regl)
                                {
                                    ligne = ligne + 1;
                                    decimal montant_regl = regl.montant - regl.a_rendre;
                                    Total_reglements = Total_reglements + montant_regl;
                                    string libelle = "REGLT " + _divers + " DU " + date.ToLongTimeString();
                                    if (_divers.Trim().Length == 0 && num_cli > 0)
                                    {
                                        libelle = "REGLT" + cli_nom + " " + date.ToLongTimeString();
                                    }
                                    if (libelle.Length > 30)
                                    {
                                        libelle = libelle.Substring(0, 30);
                                    }
                                    bd.Cmd.Parameters["@libelle"].Value = libelle;
                                    // Each payment mode's post comes from dtMode_Reglement. [0]
                                    // raises an exception for a mode that is missing from it.
                                    bd.Cmd.Parameters["@num_cpt"].Value = (dtMode_Reglement.Select("mr_id=" + regl.mode.ToString())[0])["mr_poste"];
                                    if (montant_regl > 0)
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = montant_regl;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    }
                                    else
                                    {
                                        bd.Cmd.Parameters["@montant"].Value = -montant_regl;
                                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    }
                                    bd.Cmd.CommandText = reqEcrComptable;
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                // Example: payments of 20.00 and 5.00 debit their modes' posts and
                                // credit 25.00 on the customer side.
                                if (Total_reglements > 0)
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "C";
                                    bd.Cmd.Parameters["@montant"].Value = Total_reglements;
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@deb_cred"].Value = "D";
                                    bd.Cmd.Parameters["@montant"].Value = -Total_reglements;
                                }
                                {
                                    string libelle = "REGLT " + _divers + " " + date.ToLongTimeString();
                                    if (_divers.Trim().Length == 0 && num_cli > 0)
                                    {
                                        libelle = "REGLT " + cli_nom + " " + date.ToLongTimeString();
                                    }
                                    if (libelle.Length > 27)
                                    {
                                        libelle = libelle.Substring(0, 27);
                                    }
                                    libelle = libelle + ligne.ToString();
                                    bd.Cmd.Parameters["@libelle"].Value = libelle;
                                    if (num_cli <= 0)
                                    {
                                        bd.Cmd.Parameters["@num_cpt"].Value = 41030000;
                                        bd.Cmd.CommandText = reqEcrComptable;
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        if (client_gene)
                                        {
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste_client;
                                            bd.Cmd.CommandText = reqEcrComptable;
                                            bd.Cmd.ExecuteNonQuery();

                                        }
                                        else
                                        {
                                            // Both the central post in the ledger and the
                                            // customer's own entry in ecriture_client receive the
                                            // credit.
                                            bd.Cmd.Parameters["@num_cpt"].Value = poste_client_centralisateur;
                                            bd.Cmd.CommandText = reqEcrComptable;
                                            bd.Cmd.ExecuteNonQuery();
                                            bd.Cmd.CommandText = reqEcrClient;
                                            bd.Cmd.ExecuteNonQuery();
                                        }

                                    }
                                }
                            }
                        }

                    }
                    {
                        kdoAleatoire = false;
                        // This is skipped in degraded mode, and it needs at least one row in
                        // cadeau_aleatoire.
                        if (!estDegrade)
                        {
                            // A random gift is given at most once for each unused hour of this
                            // till. The hour is stored as HHMM, so 14:30 is 1430.
                            bd.Cmd.CommandText = "select * from cadeau_aleatoire";
                            DataTable dtCke = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dtCke);
                            if (dtCke.Rows.Count > 0)
                            {
                                bd.Cmd.CommandText = "select min(hcc_heure) as heure from heure_cadeau_caisse where hcc_ok is null and hcc_caisse=@v_caisse";
                                DataTable dtHeureke = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dtHeureke);
                                if (dtHeureke.Rows.Count > 0 && dtHeureke.Rows[0]["heure"].ToString().Trim() != "")
                                {
                                    int heure = Convert.ToInt32(dtHeureke.Rows[0]["heure"]);
                                    // Example: with 1400 as the earliest unused hour, a sale at
                                    // 14:05 (1405) wins and marks 1400 as used. A sale at 13:59
                                    // (1359) does not win.
                                    if (DateTime.Now.Hour*100 + DateTime.Now.Minute >= heure)
                                    {
                                        kdoAleatoire = true;
                                        bd.AjouterParam("@hcc_heure", heure);
                                        bd.Cmd.CommandText = "update heure_cadeau_caisse set hcc_ok='O' where hcc_caisse=@v_caisse and hcc_heure=@hcc_heure";
                                        bd.Cmd.ExecuteNonQuery();
                                        bd.Cmd.CommandText = "insert into cadeau_caisse (cc_caisse,cc_date) values (@v_caisse,@v_date)";
                                        bd.Cmd.ExecuteNonQuery();
                                    }

                                }
                            }
                        }
                    }
                    etape = "mise a jour compteur ticket et vente";
                    //mise a jour signature ticket et vente
                    bd.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature " +
                    " , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  where  c_poste=@v_poste ";
                    // c_num_vente and c_signature_vente receive the last stored row's values from
                    // @v_id_seq and @v_signature.
                    bd.Cmd.ExecuteNonQuery();
                    // Only one of the two payment counters is updated, matching the section that
                    // ran: cash movements when encaiss is set, payments when reglt is set.
                    if (encaiss)
                    {
                        //mise a jour encaissement
                        etape = "mise ajour compteur encaiss";
                        bd.Cmd.CommandText = " update compteur set c_num_encaissement=@mc_id_seq, c_signature_encaissement=@mc_signature " +
                        " where  c_poste=@v_poste ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else if (reglt)
                    {
                        etape = "mise ajour compteur reglement";
                        //mise a jour reglements
                        bd.Cmd.CommandText = " update compteur set c_num_reglement=@regl_id_seq, c_signature_reglement=@regl_signature " +
                        " where  c_poste=@v_poste ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    //mise a jour du compteur degrade aussi
                    if (bdDeg != null && !estDegrade)
                    {
                        // bdDeg receives the same counter values, taken from the local variables.
                        // It runs outside bd's transaction, on a connection opened and closed
                        // here.
                        etape = "mise a jour compteur degradé";
                        bdDeg.AjouterParam("@t_signature", t_signature);
                        bdDeg.AjouterParam("@v_signature", v_signature);
                        bdDeg.AjouterParam("@ticket", ticketNum);
                        bdDeg.AjouterParam("@v_id_seq", dernier_v_id_seq);
                        bdDeg.AjouterParam("@v_poste", numPoste);
                        bdDeg.AjouterParam("@regl_id_seq", num_enr_regl);
                        bdDeg.AjouterParam("@regl_signature", t_sign_reglement);
                        bdDeg.AjouterParam("@mc_id_seq", num_enr_enc);
                        bdDeg.AjouterParam("@mc_signature", modep);
                        bdDeg.Cmd.Connection.Open();
                        bdDeg.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature " +
                            " , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  where c_poste=@v_poste ";
                        // The payment or cash-movement columns are added only when a positive
                        // number was produced for them.
                        if (reglt && num_enr_regl > 0)
                        {
                            bdDeg.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature " +
                            " , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  ,c_num_reglement=@regl_id_seq, c_signature_reglement=@regl_signature " +
                            " where  c_poste=@v_poste ";
                        }
                        else if (encaiss && num_enr_enc > 0)
                        {
                            bdDeg.Cmd.CommandText = " update compteur set c_num_ticket=@ticket,c_signature_ticket=@t_signature " +
                            " , c_num_vente=@v_id_seq   , c_signature_vente=@v_signature  ,c_num_encaissement=@mc_id_seq, c_signature_encaissement=@mc_signature " +
                            "   where  c_poste=@v_poste ";
                        }
                        bdDeg.Cmd.ExecuteNonQuery();
                        bdDeg.Cmd.Connection.Close();
                    }
                    //commit et fermeture connexion
                    if (OpenAndClose)
                    {
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                    }
                    // The message is shown after the commit and the close, so the dialog does not
                    // hold the transaction open.
                    if (kdoAleatoire)
                    {
                        string msg = "Le client a gagné un CADEAU de maniere aléatoire!\nVeuillez le lui donner";
                        FormMessage fm = new FormMessage(Color.Red, msg);
                        fm.ShowDialog();
                    }

                    return true;
                    #endregion
                }
                #region gestion des exceptions
            catch (DbException eSql )
            {
                // Only a pending transaction opened by this method is rolled back here.
                if (OpenAndClose && bd.Trans != null && bd.Trans.Connection != null)
                {
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                }
                // An arithmetic overflow is recognised by the text of the server message. It gets
                // a user message instead of an entry in the error log.
                if (eSql.ToString().Contains("erreur de dépassement arithmétique"))
                {
                    MessageBox.Show("Enregistrement annulé ! Vous ne pouvez pas enregistrer un aussi gros montant ou quantité !\n" + etape + "\n" + eSql.ToString());
                }
                else
                {
                    ClassErreur.Erreur("Enregistrement des ventes annulées :\n" + etape + "\n" + eSql.ToString() , nomSocetMaj);
                }
                return false;
            }
            catch (Exception eS)
            {
                // Other exceptions, such as a missing row read with [0] or a failed conversion,
                // are logged with etape and end in false.
                ClassErreur.Erreur("Enregistrement des ventes annulé :\n"+etape +"\n"+ eS.ToString() , nomSocetMaj);
                return false;
            }

            finally
            {
                // This runs after every return inside the try, including the successful one. A
                // connection owned by the caller is left open.
                if (OpenAndClose)
                {
                    bd.Cmd.Connection.Close();
                }
            }             
            #endregion

        } //RecupVenteExterne

    }
   
}
