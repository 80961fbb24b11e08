/*
 * Moves the sales recorded in the local degraded-mode database into the main database for this
 * workstation, renumbering and re-signing them on the way. RecupererVentesDegrade reads the
 * workstation's compteur row from the main base and loads every degraded table it needs into
 * memory. It then opens a transaction on each base. Each degraded ticket takes the next ticket
 * number after the main counter, and its sales, VAT totals, duplicates and payments are inserted
 * under that number, continuing the main base's sequence numbers and signature chains. Cash
 * movements follow with their own sequence, the counters are written to both bases, the degraded
 * tables are emptied and both transactions commit.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data.Common;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using BraleZo.Norme.FONCTIONS;
using BraleZo.GestionCommerciale;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;


namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_maj_degrade : System.Windows.Forms.Form
    {
        #region recuperer dans le degrade
        /// <summary>
        /// Returns false when the main base can't be opened, when a caisse or sous-caisse number
        /// can't be resolved, when a ticket has no total_encaissement line, or on any caught
        /// exception. Otherwise it returns true, even when nothing was moved. mess holds context
        /// text for the error log and is overwritten before each sale and payment insert.
        /// </summary>
        public bool RecupererVentesDegrade()
        {
            string mess="";
            try
            {
                // tab_map_caisse_sous_caisse is cleared before anything else, so nothing left from
                // an earlier run carries over into this one.
                tab_map_caisse_sous_caisse.Clear();
                ClassBD bd;
                // Main-base access object. Its single Cmd is reused for every query and insert
                // below, so a parameter added on it stays there from one statement to the next.
                bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 5);
                // Opening and closing at once only checks that the main server answers; if it
                // doesn't, false is returned before the degraded base is read.
                try
                {
                    bd.Cmd.Connection.Open();
                }
                catch (Exception)
                {
                    return false;
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }

                // Reads this workstation's counters: the last ticket number, plus the last
                // sequence number and signature for tickets, sales, payments and cash movements.
                bd.Cmd.CommandText = "select * from compteur where c_poste=@poste";
                bd.AjouterParam("@poste", Class_params.num_poste);
                DataTable dtcomp = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // DataAdapter.Fill opens and closes a closed connection by itself, which is why
                // these reads need no explicit Open.
                bd.DataAdapter.Fill(dtcomp);

                // When no degraded catalog is configured, a fixed catalog and instance on the
                // local server "." are used instead.
                ClassBD bddeg;
                // 31 08 2012 modif de la connexion avec la db degradé pour les test
                if (Class_var.GetCatalogDegrade().Trim().Length > 0)
                    bddeg = new ClassBD("sql", Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                else
                    bddeg = new ClassBD("sql", "GESTION_DEGRADE", ".", "SQLEXPRESS2008");

                // Smallest ticket number in the degraded base; it decides below whether the
                // transfer runs at all.
                bddeg.Cmd.CommandText = "select min(t_numero) as num from ticket ";
                DataTable dtnummin = new DataTable();
                bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                bddeg.DataAdapter.Fill(dtnummin);
                // nummin stays 0 when the workstation has no compteur row. nummindeg stays 0 when
                // the degraded ticket table is empty, because min() then returns a single NULL
                // row.
                long nummin = 0;
                if(dtcomp.Rows.Count>0)
                    nummin= Convert.ToInt64(dtcomp.Rows[0]["c_num_ticket"]);
                long nummindeg = 0;
                if (dtnummin.Rows.Count > 0 && dtnummin.Rows[0]["num"] != DBNull.Value)
                    nummindeg = Convert.ToInt64(dtnummin.Rows[0]["num"]);


                // The transfer runs only when the main ticket counter is at or above the smallest
                // degraded ticket number. Example: a counter of 1200 with degraded tickets
                // starting at 1150 proceeds, while tickets starting at 1250 skip everything and
                // the method returns true. With no degraded tickets nummindeg is 0, so any
                // non-negative counter passes.
                if (nummin >= nummindeg)
                {
                    // These are the chain starting points: each new signature below is computed
                    // from the previous one, beginning with the value stored in compteur, and each
                    // sequence number continues from the stored one.
                    string sordi = dtcomp.Rows[0]["c_signature_ticket"].ToString();
                    long numordv = Convert.ToInt64(dtcomp.Rows[0]["c_num_vente"]);
                    string sordv = dtcomp.Rows[0]["c_signature_vente"].ToString();
                    long numordr = Convert.ToInt64(dtcomp.Rows[0]["c_num_reglement"]);
                    string sordr = dtcomp.Rows[0]["c_signature_reglement"].ToString();
                    long numordmvt = Convert.ToInt64(dtcomp.Rows[0]["c_num_encaissement"]);
                    string sordmvt= dtcomp.Rows[0]["c_signature_encaissement"].ToString();

                    // pour la coherence de la base des signatures, on conserve l'ordre des dernier et on les;
                    // decaleras au debut du raports
                    long lnumordv = numordv;
                    string lsordv=sordv;
                    long lnumordr = numordr;
                    string lsordr=sordr;

                    // Every degraded table involved is loaded whole before any write. The rows of
                    // one ticket are later picked out with DataTable.Select on the old ticket
                    // number, and the ORDER BY clauses fix the order in which numbers and
                    // signatures are assigned.
                    bddeg.Cmd.CommandText = "select * from ticket order by t_numero asc";
                    DataTable dttic = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dttic);

                    bddeg.Cmd.CommandText = "select * from duplicata_ticket order by dt_no_ticket asc";
                    DataTable dtdupl = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dtdupl);

                    bddeg.Cmd.CommandText = "select * from vente order by v_id_seq asc";
                    DataTable dtv = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dtv);

                    bddeg.Cmd.CommandText = "select * from total_encaissement order by te_numero asc";
                    DataTable dttotenc = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dttotenc);

                    bddeg.Cmd.CommandText = "select * from montant_total_encaissement order by mte_numero asc";
                    DataTable dttotalenc = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dttotalenc);

                    bddeg.Cmd.CommandText = "select * from reglement order by regl_id asc";
                    DataTable dtregl = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dtregl);

                    // Only cash movements that have a sequence number are read; the same filter is
                    // used when they are deleted at the end.
                    bddeg.Cmd.CommandText = "select * from mvt_caisse where mc_id_seq is not null order by mc_id asc";
                    DataTable dtlmvt = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(dtlmvt);

                    bddeg.Cmd.CommandText = "select * from bon_liv_vente";
                    DataTable df = new DataTable();
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    bddeg.DataAdapter.Fill(df);

                    // The sous_caisse rows are passed to every DefinirCaisseSousCaisse call.
                    bddeg.Cmd.CommandText = "select * from sous_caisse ";
                    bddeg.DataAdapter.SelectCommand = bddeg.Cmd;
                    DataTable dtscaisse = new DataTable();
                    bddeg.DataAdapter.Fill(dtscaisse);


                    // Nothing is written unless there is at least one ticket or cash movement;
                    // otherwise control falls through to return true. From here each base works in
                    // its own transaction, so the main inserts and the degraded deletes are
                    // committed at the end or rolled back on the handled failures.
                    if (dttic.Rows.Count > 0 || dtlmvt.Rows.Count>0)
                    {
                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;
                            bddeg.Cmd.Connection.Open();
                            bddeg.Trans = bddeg.Cmd.Connection.BeginTransaction();
                            bddeg.Cmd.Transaction = bddeg.Trans;

                            // recuperer les bons , traiter dans la partie vente
                            string bl = " insert into bon_liv_vente " +
                                  " (blv_id,blv_date,blv_cli,blv_fac,blv_util,blv_date_valid," +
                                  "blv_type, blv_poste,blv_stock,blv_ref_bon) " +
                                  " values (@blv_id,@blv_date,@blv_cli,@blv_fac,@blv_util,@blv_date_valid," +
                                  "@blv_type, @blv_poste,@blv_stock,@blv_ref_bon)";
                            // Delivery notes are copied first, with their ids unchanged. The
                            // parameters are created here with DBNull so that the loop can set
                            // them through Parameters[name], which needs them to exist already.
                            bd.AjouterParam("@blv_id", DBNull.Value);
                            bd.AjouterParam("@blv_date", DBNull.Value);
                            bd.AjouterParam("@blv_cli", DBNull.Value);
                            bd.AjouterParam("@blv_fac", DBNull.Value);
                            bd.AjouterParam("@blv_util", DBNull.Value);
                            bd.AjouterParam("@blv_date_valid", DBNull.Value);
                            bd.AjouterParam("@blv_type", DBNull.Value);
                            bd.AjouterParam("@blv_poste", DBNull.Value);
                            bd.AjouterParam("@blv_stock", DBNull.Value);
                            bd.AjouterParam("@blv_ref_bon", DBNull.Value);
                            bd.Cmd.CommandText = bl;
                            foreach (DataRow r in df.Rows)
                            {
                                // Each value goes through ToString before conversion, so an empty
                                // blv_id, blv_cli, blv_util or blv_stock throws a FormatException,
                                // which the general handler logs.
                                bd.Cmd.Parameters["@blv_id"].Value = Convert.ToInt32(r["blv_id"].ToString());
                                bd.Cmd.Parameters["@blv_date"].Value = Convert.ToDateTime(r["blv_date"].ToString());
                                bd.Cmd.Parameters["@blv_cli"].Value = Convert.ToInt32(r["blv_cli"].ToString());
                                // An empty blv_fac is stored as NULL.
                                if (r["blv_fac"].ToString().Trim() != "")
                                    bd.Cmd.Parameters["@blv_fac"].Value = Convert.ToInt32(r["blv_fac"].ToString());
                                else bd.Cmd.Parameters["@blv_fac"].Value = DBNull.Value;
                                bd.Cmd.Parameters["@blv_util"].Value = Convert.ToInt32(r["blv_util"].ToString());
                                bd.Cmd.Parameters["@blv_date_valid"].Value = Convert.ToDateTime(r["blv_date_valid"].ToString());
                                bd.Cmd.Parameters["@blv_type"].Value = r["blv_type"].ToString();
                                // An empty blv_poste is stored as 0 rather than NULL.
                                if (r["blv_poste"].ToString() != "")
                                    bd.Cmd.Parameters["@blv_poste"].Value = Convert.ToInt32(r["blv_poste"].ToString());
                                else
                                    bd.Cmd.Parameters["@blv_poste"].Value = 0;
                                bd.Cmd.Parameters["@blv_stock"].Value = Convert.ToInt32(r["blv_stock"].ToString());
                                // blv_ref_bon is passed through as read, NULL included.
                                bd.Cmd.Parameters["@blv_ref_bon"].Value = r["blv_ref_bon"];
                                bd.Cmd.ExecuteNonQuery();
                            }


                            // diftic counts the tickets processed, so tickets get consecutive
                            // numbers after the main counter whatever gaps the degraded numbers
                            // had. sordi carries the ticket signature chain from one ticket to the
                            // next.
                            int diftic = 0;
                            string sordihisto = sordi;
                            foreach (DataRow rtic in dttic.Rows)
                            {
                                // numtic is the ticket's number in the degraded base, used only to
                                // find its child rows.
                                long numtic = Convert.ToInt64(rtic["t_numero"]);
                                diftic++;
                                // Example: with a counter of 1200, degraded tickets 5, 9 and 10
                                // become 1201, 1202 and 1203.
                                long lnumtic = nummin + diftic;
                                bd.Cmd.CommandText = " insert into ticket " +
                                    " ( t_numero,t_nb_imp,t_code_vendeur,t_code_operateur,t_code_caisse,t_agence,t_nb_client," +
                                    "t_horodatage,t_type_operation,t_type_doc,t_nb_lignes,t_signature,t_1ere_sign,t_caisse,t_sous_caisse,t_transf ) " +
                                    " values ( @t_numero,@t_nb_imp,@t_code_vendeur,@t_code_operateur,@t_code_caisse,@t_agence,@t_nb_client," +
                                    "@t_horodatage,@t_type_operation,@t_type_doc,@t_nb_lignes,@t_signature,@t_1ere_sign,@t_caisse," +
                                    "@t_sous_caisse,@t_transf ) ";

                                // The TTC total is taken from the ticket's
                                // montant_total_encaissement row. The [0] index throws when there
                                // is no such row, and the general handler then logs the error and
                                // returns false.
                                decimal ttc = Convert.ToDecimal(dttotalenc.Select("mte_numero=" + numtic.ToString())[0]["mte_total_ttc"]);
                                DateTime dtt = Convert.ToDateTime(rtic["t_horodatage"]);
                                Hashtable htjour = new Hashtable();
                                List<ClassFonctions.MontantTtcTaux> l_mtt = new List<ClassFonctions.MontantTtcTaux>();
                                // A ticket without any total_encaissement line stops the whole
                                // transfer with a message.
                                if (dttotenc.Select("te_numero=" + numtic.ToString()).Length == 0)
                                {
                                     MessageBox.Show("Probleme ligne total encaissement ticket " + numtic.ToString() + " non trouvé");
                                     return false;
                                }
                                // Builds one MontantTtcTaux per VAT line, keyed by VAT code;
                                // Hashtable.Add throws if one ticket has two lines with the same
                                // code. The TTC passed twice is montant_tva + total_ht, so 100.00
                                // HT with 20.00 VAT gives 120.00.
                                foreach (DataRow rht in dttotenc.Select("te_numero=" + numtic.ToString(), "te_taux_tva asc"))
                                {
                                    int cd = Convert.ToInt32(rht["te_code_tva"]);
                                    decimal ptv = Convert.ToDecimal(rht["te_taux_tva"]);
                                    ClassFonctions.MontantTtcTaux mtt = new ClassFonctions.MontantTtcTaux(Convert.ToDecimal(rht["te_montant_tva"]) + Convert.ToDecimal(rht["te_total_ht"]), Convert.ToDecimal(rht["te_taux_tva"]), Convert.ToDecimal(rht["te_total_ht"]), cd, Convert.ToDecimal(rht["te_montant_tva"]) + Convert.ToDecimal(rht["te_total_ht"]));
                                    htjour.Add(cd, mtt);
                                }
                                // Hashtable key order is not defined, so the list is sorted with
                                // CompareTaux to give the signature a fixed input order.
                                foreach (int n in htjour.Keys)
                                {
                                    l_mtt.Add((ClassFonctions.MontantTtcTaux)htjour[n]);
                                }
                                l_mtt.Sort(new Comparison<ClassFonctions.MontantTtcTaux>(ClassFonctions.MontantTtcTaux.CompareTaux));


                                // typeop and caisse are read once because they feed both the
                                // signature and the insert.
                                string typeop = rtic["t_type_operation"].ToString().Trim();
                                int caisse = Convert.ToInt32(rtic["t_code_caisse"]);
                                // The ticket is re-signed under its new number, starting from the
                                // previous ticket's signature. The result becomes this ticket's
                                // t_signature and the input for the next ticket.
                                sordi = ClassFonctions.SignTicket(l_mtt, ttc, dtt, lnumtic, typeop, sordi, caisse, Class_societe._nom_courant + " " + Program.maj);

                                // The @t_numero set here stays on the command and carries the new
                                // ticket number into the sale, total, duplicate and payment
                                // inserts below, so this ticket insert must come first.
                                bd.AjouterParam("@t_numero", lnumtic);
                                bd.AjouterParam("@t_nb_imp", rtic["t_nb_imp"]);
                                bd.AjouterParam("@t_code_vendeur", rtic["t_code_vendeur"]);
                                bd.AjouterParam("@t_code_operateur", rtic["t_code_operateur"]);
                                // t_code_caisse keeps the degraded value; unlike sales and
                                // payments, it isn't resolved through DefinirCaisseSousCaisse.
                                bd.AjouterParam("@t_code_caisse", caisse);
                                bd.AjouterParam("@t_agence", rtic["t_agence"]);
                                bd.AjouterParam("@t_nb_client", rtic["t_nb_client"]);
                                bd.AjouterParam("@t_horodatage", dtt);
                                bd.AjouterParam("@t_type_operation", typeop);
                                bd.AjouterParam("@t_type_doc", rtic["t_type_doc"]);
                                bd.AjouterParam("@t_nb_lignes", rtic["t_nb_lignes"]);
                                bd.AjouterParam("@t_signature", sordi);
                                // t_1ere_sign is copied unchanged; only t_signature is recomputed.
                                bd.AjouterParam("@t_1ere_sign", rtic["t_1ere_sign"]);

                                bd.AjouterParam("@t_caisse", rtic["t_caisse"]);
                                bd.AjouterParam("@t_sous_caisse", rtic["t_sous_caisse"]);
                                bd.AjouterParam("@t_transf", rtic["t_transf"]);

                            
                                bd.Cmd.ExecuteNonQuery();

                               
                                #region traitement ventes
                                // v_ticket is bound to @t_numero, so each sale points to the
                                // renumbered ticket.
                                string ventes = " insert into vente " +
                                    "(v_caisse,v_sous_caisse,v_date, v_art,v_ref,v_libelle,v_famille,v_qte,v_pruht,v_ht,v_tva," +
                                    "  v_ctva," +
                                    "v_modp,v_bl,v_fac,v_util,v_remise,v_poste,v_imput,v_divers ,v_id_seq,v_signature," +
                                    "v_origine_donnees,v_ticket,v_agence" +
                                    ") " +
                                    "Values(@v_caisse, @v_sous_caisse,@v_date,@v_art,@v_ref, @v_libelle,@v_famille,@v_qte,@v_pruht,@v_ht,@v_tva,@v_ctva , @v_modp,@v_bl,@v_fac,@v_util,@v_remise," +
                                    "@v_poste,@v_imput,@v_divers ,@v_id_seq,@v_signature,@v_origine_donnees,@t_numero,@agence)";
                                // Sales are matched on the ticket's old number and taken in
                                // v_id_seq order. Each one gets the next sale sequence number and
                                // a signature chained to the previous sale, across all tickets.
                                foreach (DataRow drv in dtv.Select("v_ticket=" + numtic.ToString(), "v_id_seq asc"))
                                {
                                    lnumordv++;

                                    DateTime dtvente = Convert.ToDateTime(drv["v_date"]);
                                    // The signed amount is v_ht + v_tva, together with the sale
                                    // date, the new ticket number, the new sequence number and the
                                    // poste.
                                    lsordv = ClassFonctions.SignVente(Convert.ToDecimal(drv["v_ht"]) + Convert.ToDecimal(drv["v_tva"]), dtvente, lnumtic, lnumordv, lsordv,
                                        Convert.ToInt32(drv["v_poste"]), Class_societe._nom_courant + " " + Program.maj);
                                    int numcaissev = Convert.ToInt32(drv["v_caisse"].ToString());
                                    // -1 means no sous-caisse. It stays -1 when option_sous_caisse
                                    // is "N" or blank, or when the sale row has none.
                                    int numscaissev = -1;
                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                        if (drv["v_sous_caisse"].ToString().Trim().Length > 0)
                                            numscaissev = Convert.ToInt32(drv["v_sous_caisse"].ToString());

                                    int novscaisse = 0;
                                    // DefinirCaisseSousCaisse returns the caisse number to store
                                    // and hands back the sous-caisse through novscaisse. A result
                                    // of 0 or less counts as failure: both transactions are rolled
                                    // back and false is returned.
                                    int resultatcaissev = DefinirCaisseSousCaisse(Convert.ToDateTime(drv["v_date"]), out novscaisse, numcaissev, numscaissev, bd, Convert.ToInt32(drv["v_util"]), dtscaisse);
                                    if (resultatcaissev <= 0)
                                    {
                                        MessageBox.Show("Problème dans la détermination du numéro de caisse" + "\n" + 
                                            "Transfert des ventes du dégradé vers le serveur annulé" + "\n" + 
                                            "Veuillez prévenir votre fournisseur");
                                        bd.Trans.Rollback();
                                        bddeg.Trans.Rollback();
                                        return false;
                                    }
                                    bd.AjouterParam("@v_caisse", resultatcaissev);

                                    // The sous-caisse is checked and stored only when the option
                                    // is on; otherwise the column gets NULL.
                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                    {
                                        if (novscaisse <= 0)
                                        {
                                            MessageBox.Show("Problème dans la détermination du numéro de sous_caisse" + "\n" +
                                                "Trasnfert des ventes du dégradé vers le serveur annulé" + "\n" +
                                                 "Veuillez prévenir votre fournisseur");
                                            bd.Trans.Rollback();
                                            bddeg.Trans.Rollback();
                                            return false;
                                        }
                                        bd.AjouterParam("@v_sous_caisse", novscaisse);
                                    }
                                    else
                                        bd.AjouterParam("@v_sous_caisse", DBNull.Value);



                                    bd.AjouterParam("@v_date", drv["v_date"]);
                                    bd.AjouterParam("@v_art", drv["v_art"]);
                                    bd.AjouterParam("@v_ref", drv["v_ref"]);
                                    bd.AjouterParam("@v_libelle", drv["v_libelle"]);
                                    bd.AjouterParam("@v_famille", drv["v_famille"]);
                                    bd.AjouterParam("@v_qte", drv["v_qte"]);
                                    bd.AjouterParam("@v_pruht", drv["v_pruht"]);
                                    bd.AjouterParam("@v_ht", drv["v_ht"]);
                                    bd.AjouterParam("@v_tva", drv["v_tva"]);
                                    bd.AjouterParam("@v_ctva", drv["v_ctva"]);
                                    bd.AjouterParam("@v_modp", drv["v_modp"]);
                                    bd.AjouterParam("@v_bl", drv["v_bl"]);
                                    bd.AjouterParam("@v_fac", drv["v_fac"]);
                                    bd.AjouterParam("@v_util", drv["v_util"]);
                                    bd.AjouterParam("@v_remise", drv["v_remise"]);
                                    bd.AjouterParam("@v_poste", drv["v_poste"]);
                                    bd.AjouterParam("@v_imput", drv["v_imput"]);
                                    bd.AjouterParam("@v_divers", drv["v_divers"]);
                                    // v_id_seq and v_signature take the new chained values, not
                                    // the degraded ones.
                                    bd.AjouterParam("@v_id_seq", lnumordv);
                                    bd.AjouterParam("@v_signature", lsordv);
                                    bd.AjouterParam("@v_origine_donnees", drv["v_origine_donnees"]);
                                    bd.AjouterParam("@agence", drv["v_agence"]);

                                    bd.Cmd.CommandText = ventes;
                                    // mess records the last attempted sale, so a failing insert
                                    // can be traced in the error log.
                                    mess = " insere vente caisse " + bd.Cmd.Parameters["@v_caisse"].Value.ToString()
                                        + " sous caisse " + bd.Cmd.Parameters["@v_sous_caisse"].Value.ToString() + " bl " + bd.Cmd.Parameters["@v_bl"].Value.ToString();
                                    bd.Cmd.ExecuteNonQuery();
                                }


                              
                                #endregion

                                #region  traitement  total  encaissement

                                // VAT lines are copied as they are; only te_numero changes, to the
                                // new ticket number, through @t_numero.
                                bd.Cmd.CommandText = "insert into TOTAL_ENCAISSEMENT " +
                                        "(te_numero,te_num_ligne,te_total_ht,te_code_tva,te_taux_tva," +
                                        "te_montant_tva,te_total_ttc,te_transf) " +
                                        "values (@t_numero,@te_num_ligne,@te_total_ht,@te_code_tva,@te_taux_tva,@te_montant_tva,@te_total_ttc,@te_transf) ";
                                foreach (DataRow drr in dttotenc.Select("te_numero=" + numtic.ToString()))
                                {
                                    bd.AjouterParam("@te_num_ligne", drr["te_num_ligne"]);
                                    bd.AjouterParam("@te_total_ht", drr["te_total_ht"]);
                                    bd.AjouterParam("@te_code_tva", drr["te_code_tva"]);
                                    bd.AjouterParam("@te_taux_tva", drr["te_taux_tva"]);
                                    bd.AjouterParam("@te_montant_tva", drr["te_montant_tva"]);
                                    bd.AjouterParam("@te_total_ttc", drr["te_total_ttc"]);
                                    bd.AjouterParam("@te_transf", drr["te_transf"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }

                                #endregion

                                #region  traitement montant total  encaissement
                                // The ticket's overall totals are copied the same way, under the
                                // new number.
                                bd.Cmd.CommandText = "insert into montant_TOTAL_ENCAISSEMENT " +
                                                        "(mte_numero,mte_total_ht,mte_total_ttc,mte_transf) " +
                                                        "values (@t_numero,@mte_total_ht,@mte_total_ttc,@mte_transf ) ";
                                foreach (DataRow drr in dttotalenc.Select("mte_numero=" + numtic.ToString()))
                                {
                                    bd.AjouterParam("@mte_total_ht", drr["mte_total_ht"]);
                                    bd.AjouterParam("@mte_total_ttc", drr["mte_total_ttc"]);
                                    bd.AjouterParam("@mte_transf", drr["mte_transf"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }


                                #endregion

                                #region duplicatas
                                // The ticket's duplicates follow it under its new number, like
                                // the totals above.
                                bd.Cmd.CommandText = "insert into duplicata_ticket (dt_date,dt_num_impression,dt_nb_lignes,dt_no_ticket,dt_utilisateur,dt_1ere_sign,dt_signature,dt_num_poste,dt_num_agence,dt_degrade) " +
                                                        "values (@dt_date,@dt_num_impression,@dt_nb_lignes,@t_numero,@dt_utilisateur,@dt_1ere_sign,@dt_signature,@dt_num_poste,@dt_num_agence,@dt_degrade) ";
                                // dt_signature and dt_1ere_sign are copied unchanged, unlike the
                                // ticket's own signature.
                                foreach (DataRow drd in dtdupl.Select("dt_no_ticket=" + numtic.ToString()))
                                {
                                    bd.AjouterParam("@dt_date", drd["dt_date"]);
                                    bd.AjouterParam("@dt_num_impression", drd["dt_num_impression"]);
                                    bd.AjouterParam("@dt_nb_lignes", drd["dt_nb_lignes"]);
                                    bd.AjouterParam("@dt_utilisateur", drd["dt_utilisateur"]);
                                    bd.AjouterParam("@dt_1ere_sign", drd["dt_1ere_sign"]);
                                    bd.AjouterParam("@dt_signature", drd["dt_signature"]);
                                    bd.AjouterParam("@dt_num_poste", drd["dt_num_poste"]);
                                    bd.AjouterParam("@dt_num_agence", drd["dt_num_agence"]);
                                    bd.AjouterParam("@dt_degrade", drd["dt_degrade"]);
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                #endregion

                                #region reglements

                                // regl_ticket is bound to @t_numero, the new ticket number.
                                string  reg =
                                        "insert into reglement (  regl_caisse,regl_sous_caisse,regl_mode,regl_date,regl_montant,  regl_rendu," +
                                        "regl_cli,regl_fac,regl_transf,regl_poste,regl_immediat,  regl_util,regl_ordre  ,regl_ticket," +
                                        "regl_type,regl_qte,regl_agence,regl_id_seq,regl_signature  ) " +
                                        " values (@regl_caisse,@regl_sous_caisse,@regl_mode,@regl_date,  @regl_montant,@regl_rendu,@regl_cli,@regl_fac," +
                                        "@regl_transf,@regl_poste,  @regl_immediat,@regl_util,@regl_ordre ,@t_numero,@regl_type,@regl_qte,@regl_agence,@regl_id_seq," +
                                        "@regl_signature  ) ";

                                // Payments are taken in regl_id_seq order, and their caisse is
                                // resolved the same way as for sales.
                                foreach (DataRow dre in dtregl.Select("regl_ticket=" + numtic.ToString(), "regl_id_seq"))
                                {
                                    // At this point mess shows the degraded caisse values, before
                                    // resolution.
                                    mess = " reglement : caisse " + dre["regl_caisse"] + " sous caisse : " + dre["regl_sous_caisse"];
                                        
                                    
                                    DateTime dtre = Convert.ToDateTime(dre["regl_date"]);
                                    int numcaisser = Convert.ToInt32(dre["regl_caisse"].ToString());
                                    int numscaisser = -1;
                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                        if (dre["regl_sous_caisse"].ToString().Trim().Length > 0)
                                            numscaisser = Convert.ToInt32(dre["regl_sous_caisse"].ToString());
                                            
                                    int norscaisse = 0;
                                    int resultatcaissre = DefinirCaisseSousCaisse(Convert.ToDateTime(dre["regl_date"]), out norscaisse, numcaisser, numscaisser, bd, Convert.ToInt32(dre["regl_util"]), dtscaisse);
                                    if (resultatcaissre <= 0)
                                    {
                                        MessageBox.Show("Problème dans la détermination du numéro de caisse" + "\n" +
                                            "Transfert des ventes du dégradé vers le serveur annulé" + "\n" +
                                            "Veuillez prévenir votre fournisseur");
                                        bd.Trans.Rollback();
                                        bddeg.Trans.Rollback();
                                        return false;
                                    }
                                    bd.AjouterParam("@regl_caisse", resultatcaissre);

                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                    {
                                        if (norscaisse <= 0)
                                        {
                                            MessageBox.Show("Problème dans la détermination du numéro de sous_caisse" + "\n" +
                                                "Trasnfert des ventes du dégradé vers le serveur annulé" + "\n" +
                                                 "Veuillez prévenir votre fournisseur");
                                            bd.Trans.Rollback();
                                            bddeg.Trans.Rollback();
                                            return false;
                                        }
                                        bd.AjouterParam("@regl_sous_caisse", norscaisse);
                                    }
                                    else
                                        bd.AjouterParam("@regl_sous_caisse", DBNull.Value);

                                    bd.AjouterParam("@regl_mode", dre["regl_mode"]);
                                    bd.AjouterParam("@regl_date", dtre);
                                    bd.AjouterParam("@regl_montant", dre["regl_montant"]);
                                    bd.AjouterParam("@regl_rendu", dre["regl_rendu"]);
                                    bd.AjouterParam("@regl_cli", dre["regl_cli"]);
                                    bd.AjouterParam("@regl_fac", dre["regl_fac"]);
                                    bd.AjouterParam("@regl_transf", dre["regl_transf"]);
                                    bd.AjouterParam("@regl_poste", dre["regl_poste"]);
                                    bd.AjouterParam("@regl_immediat", dre["regl_immediat"]);
                                    bd.AjouterParam("@regl_util", dre["regl_util"]);
                                    bd.AjouterParam("@regl_ordre", dre["regl_ordre"]);
                                    bd.AjouterParam("@regl_type", dre["regl_type"]);
                                    bd.AjouterParam("@regl_qte", dre["regl_qte"]);
                                    bd.AjouterParam("@regl_agence", dre["regl_agence"]);

                                    // Each payment takes the next payment sequence number. Its
                                    // signature is chained to the previous payment's and uses the
                                    // amount, date, new ticket number and poste.
                                    lnumordr++;
                                    bd.AjouterParam("@regl_id_seq", lnumordr);
                                    lsordr = ClassFonctions.SignReglement(Convert.ToDecimal(dre["regl_montant"]), dtre, lnumtic, lnumordr, lsordr,
                                        Convert.ToInt32(dre["regl_poste"]),Class_societe._nom_courant + " " + Program.maj);
                                    // The new signature is stored on the payment and carried on to
                                    // the next one.
                                    bd.AjouterParam("@regl_signature", lsordr);
                                    bd.Cmd.CommandText = reg;
                                    bd.Cmd.ExecuteNonQuery();
                                }

                                #endregion

                                #region update bases
                                // Counters are written after every ticket, in the main base and in
                                // the degraded one, so both hold the last ticket, sale and payment
                                // numbers and signatures.
                                string comp =
                                      "update compteur set c_num_ticket=@c_num_ticket, c_signature_ticket=@c_signature_ticket" +
                                      "  ,c_num_vente=@c_num_vente,c_signature_vente=@c_signature_vente," +
                                      "c_num_reglement=@c_num_reglement" +
                                      "  ,c_signature_reglement=@c_signature_reglement" +
                                      "  where c_poste=@poste";
                                bd.Cmd.CommandText = comp;
                                bd.AjouterParam("@poste", Class_params.num_poste);
                                // c_num_ticket ends at the last new ticket number given out.
                                bd.AjouterParam("@c_num_ticket", lnumtic);
                                bd.AjouterParam("@c_signature_ticket", sordi);
                                bd.AjouterParam("@c_num_vente", lnumordv);
                                bd.AjouterParam("@c_signature_vente", lsordv);
                                bd.AjouterParam("@c_num_reglement", lnumordr);
                                bd.AjouterParam("@c_signature_reglement", lsordr);
                                bd.Cmd.ExecuteNonQuery();

                                // The same statement runs on the degraded base, with the same
                                // values, under its own transaction.
                                bddeg.Cmd.CommandText = comp;
                                bddeg.AjouterParam("@poste", Class_params.num_poste);
                                bddeg.AjouterParam("@c_num_ticket", lnumtic);
                                bddeg.AjouterParam("@c_signature_ticket", sordi);
                                bddeg.AjouterParam("@c_num_vente", lnumordv);
                                bddeg.AjouterParam("@c_signature_vente", lsordv);
                                bddeg.AjouterParam("@c_num_reglement", lnumordr);
                                bddeg.AjouterParam("@c_signature_reglement", lsordr);
                                bddeg.Cmd.ExecuteNonQuery();

                                #endregion





                            }


                            #region lmvt
                            // Cash movements are copied only when the first one, in mc_id order,
                            // has a sequence number above the main counter. Example: with a
                            // counter of 40, a first mc_id_seq of 41 copies them all; 40 or less
                            // copies none, and the deletes below still run.
                            if (dtlmvt.Rows.Count >0 && Convert.ToInt64(dtlmvt.Rows[0]["mc_id_seq"]) > numordmvt)
                            {
                                // Created with DBNull so that the loop can assign them through
                                // Parameters[name].
                                bd.AjouterParam("@mc_caisse", DBNull.Value);
                                bd.AjouterParam("@mc_sous_caisse", DBNull.Value);
                                bd.AjouterParam("@mc_date_mvt", DBNull.Value);
                                bd.AjouterParam("@mc_util", DBNull.Value);
                                bd.AjouterParam("@mc_libelle", DBNull.Value);
                                bd.AjouterParam("@mc_client", DBNull.Value);
                                bd.AjouterParam("@mc_montant", DBNull.Value);
                                bd.AjouterParam("@mc_mode_p", DBNull.Value);
                                bd.AjouterParam("@mc_ref", DBNull.Value);
                                bd.AjouterParam("@mc_code", DBNull.Value);
                                bd.AjouterParam("@mc_imput_cpt", DBNull.Value);
                                bd.AjouterParam("@mc_transf", DBNull.Value);
                                bd.AjouterParam("@mc_poste", DBNull.Value);
                                bd.AjouterParam("@mc_agence", DBNull.Value);
                                foreach (DataRow dre in dtlmvt.Rows)
                                {
                                    // As for sales, -1 means no sous-caisse.
                                    int numcaisser = Convert.ToInt32(dre["mc_caisse"].ToString());
                                    int numscaisser = -1;
                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "" && dre["mc_sous_caisse"].ToString().Trim() != "")
                                        numscaisser = Convert.ToInt32(dre["mc_sous_caisse"].ToString());


                                    DateTime dtre = Convert.ToDateTime(dre["mc_date_mvt"]);
                                    bd.Cmd.Parameters["@mc_date_mvt"].Value = dtre;
                                    bd.Cmd.Parameters["@mc_util"].Value = Convert.ToInt32(dre["mc_util"].ToString());
                                    bd.Cmd.Parameters["@mc_libelle"].Value = dre["mc_libelle"].ToString();
                                    // client is 0 when the row has none. The column then gets
                                    // NULL, but the signature is computed with 0.
                                    int client = 0;
                                    if (dre["mc_client"].ToString().Trim() != "")
                                    {
                                        client = Convert.ToInt32(dre["mc_client"].ToString());
                                        bd.Cmd.Parameters["@mc_client"].Value = client;
                                    }
                                    else
                                        bd.Cmd.Parameters["@mc_client"].Value = DBNull.Value;
                                    bd.Cmd.Parameters["@mc_montant"].Value = Convert.ToDecimal(dre["mc_montant"]);
                                    bd.Cmd.Parameters["@mc_mode_p"].Value = dre["mc_mode_p"].ToString();
                                    bd.Cmd.Parameters["@mc_ref"].Value =dre["mc_ref"].ToString(); 
                                    bd.Cmd.Parameters["@mc_code"].Value = dre["mc_code"].ToString();
                                    bd.Cmd.Parameters["@mc_imput_cpt"].Value = dre["mc_imput_cpt"].ToString();
                                    bd.Cmd.Parameters["@mc_transf"].Value = dre["mc_transf"].ToString();
                                    bd.Cmd.Parameters["@mc_poste"].Value = Convert.ToInt32(dre["mc_poste"].ToString());
                                    bd.Cmd.Parameters["@mc_agence"].Value = dre["mc_agence"].ToString();
                                    // Movements are renumbered from the main counter, not from
                                    // their degraded mc_id_seq, and each signature is chained to
                                    // the previous movement's; no ticket number takes part.
                                    numordmvt++;
                                    bd.AjouterParam("@mc_id_seq", numordmvt);
                                    sordmvt = ClassFonctions.SignEncaissement(client, dre["mc_code"].ToString(), Convert.ToDecimal(dre["mc_montant"]), dtre, numordmvt, sordmvt,
                                        Convert.ToInt32(dre["mc_poste"].ToString()), Class_societe._nom_courant + " " + Program.maj);
                                    bd.AjouterParam("@mc_signature", sordmvt);

                                    int norscaisse = 0;
                                    // Caisse resolution runs after the sequence number and
                                    // signature are computed; a failure rolls both bases back,
                                    // which discards them.
                                    int resultatcaissre = DefinirCaisseSousCaisse(Convert.ToDateTime(dre["mc_date_mvt"]), out norscaisse,
                                        numcaisser, numscaisser, bd, Convert.ToInt32(dre["mc_util"]), dtscaisse);
                                    if (resultatcaissre <= 0)
                                    {
                                        MessageBox.Show("Problème dans la détermination du numéro de caisse" + "\n" +
                                            "Trasnfert des ventes du dégradé vers le serveur annulé" + "\n" +
                                            "Veuillez prévenir votre fournisseur");
                                        bd.Trans.Rollback();
                                        bddeg.Trans.Rollback();
                                        return false;
                                    }
                                    bd.AjouterParam("@mc_caisse", resultatcaissre);

                                    if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                                    {
                                        if (norscaisse <= 0)
                                        {
                                            MessageBox.Show("Problème dans la détermination du numéro de sous_caisse" + "\n" +
                                                "Trasnfert des ventes du dégradé vers le serveur annulé" + "\n" +
                                                 "Veuillez prévenir votre fournisseur");
                                            bd.Trans.Rollback();
                                            bddeg.Trans.Rollback();
                                            return false;
                                        }
                                        bd.AjouterParam("@mc_sous_caisse", norscaisse);
                                    }
                                    else
                                        bd.AjouterParam("@mc_sous_caisse", DBNull.Value);


                                    bd.Cmd.CommandText = "insert into mvt_caisse  (mc_caisse,mc_sous_caisse,mc_date_mvt,mc_util,mc_libelle,mc_client,  " +
                                        "mc_montant,mc_mode_p,mc_ref,mc_code,mc_imput_cpt,mc_transf,mc_poste,mc_agence,mc_id_seq,mc_signature) " +
                                        "values (@mc_caisse,@mc_sous_caisse,@mc_date_mvt,@mc_util,@mc_libelle,@mc_client,  @mc_montant,@mc_mode_p,@mc_ref," +
                                        "@mc_code,@mc_imput_cpt,@mc_transf,@mc_poste,@mc_agence,@mc_id_seq,@mc_signature)";
                                    // Each movement is inserted before its counters are written.
                                    bd.Cmd.ExecuteNonQuery();



                                    // The cash-movement counter and its signature are updated in
                                    // both bases after every movement.
                                    string comp =
                                           "update compteur set " +
                                           " c_num_encaissement=@c_num_encaissement,c_signature_encaissement=@c_signature_encaissement" +
                                           "  where c_poste=@poste";

                                    bd.Cmd.CommandText = comp;
                                    bd.AjouterParam("@poste", Class_params.num_poste);
                                    bd.AjouterParam("@c_num_encaissement", numordmvt);
                                    bd.AjouterParam("@c_signature_encaissement", sordmvt);
                                    bd.Cmd.ExecuteNonQuery();

                                  

                                    bddeg.Cmd.CommandText = comp;
                                    bddeg.AjouterParam("@poste", Class_params.num_poste);
                                    bddeg.AjouterParam("@c_num_encaissement", numordmvt);
                                    bddeg.AjouterParam("@c_signature_encaissement", sordmvt);
                                    // The degraded base gets the same counter values.
                                    bddeg.Cmd.ExecuteNonQuery();

                                    

                                }
                            }


                            // Every transferred table is emptied in the degraded base inside its
                            // transaction, and ticket is cleared after the tables that refer to
                            // ticket numbers.
                            bddeg.Cmd.CommandText = "delete from mvt_caisse  where mc_id_seq is not null ";
                            bddeg.Cmd.ExecuteNonQuery();

                            bddeg.Cmd.CommandText = "delete from reglement";
                            bddeg.Cmd.ExecuteNonQuery();
                            
                            bddeg.Cmd.CommandText = "delete from montant_total_encaissement";
                            bddeg.Cmd.ExecuteNonQuery();
                            bddeg.Cmd.CommandText = "delete from total_encaissement";
                            bddeg.Cmd.ExecuteNonQuery();
                            bddeg.Cmd.CommandText = "delete from vente";
                            bddeg.Cmd.ExecuteNonQuery();
                            bddeg.Cmd.CommandText = "delete from duplicata_ticket";
                            bddeg.Cmd.ExecuteNonQuery();
                            bddeg.Cmd.CommandText = "delete from ticket";
                            bddeg.Cmd.ExecuteNonQuery();

                            bddeg.Cmd.CommandText = "delete from bon_liv_vente";
                            bddeg.Cmd.ExecuteNonQuery();
                            #endregion


                            // The main base commits before the degraded base, so the degraded
                            // deletes become permanent only after the main inserts have been
                            // committed.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            bddeg.Trans.Commit();
                            bddeg.Cmd.Connection.Close();
                           
                            // recupVenteDeg is set only on this path, after both commits.
                            recupVenteDeg = true;
                           
                            // true here means everything was copied and the degraded tables were
                            // emptied.
                            return true;
                        }
                        catch (DbException ex)
                        {
                            // A database error rolls back whichever transactions were started and
                            // logs mess together with the exception.
                            if (bd.Trans != null) bd.Trans.Rollback(); bd.Cmd.Connection.Close();
                            if (bddeg.Trans != null) bddeg.Trans.Rollback(); 
                            bddeg.Cmd.Connection.Close();
                            ClassErreur.Erreur(mess+"\n"+ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            
                            return false;
                        }
                        catch (Exception ex)
                        {
                            // Other exceptions are logged the same way, and the finally block
                            // closes both connections.
                            ClassErreur.Erreur(mess + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            return false;
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                            bddeg.Cmd.Connection.Close();
                        }
                    }


                }
                // Reached when the counter check skips the transfer or when there was nothing to
                // move.
                return true;
            }
            catch (Exception ex)
            {
                // Catches errors raised before the transactions start, such as a failed read of
                // the degraded base.
                ClassErreur.Erreur(mess + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }

        }
        #endregion

    }
}
