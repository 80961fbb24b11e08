/*
 * Lets the user edit the fournisseur_bd rows, each giving a supplier's catalogue, server and
 * instance, in a grid bound through a BindingSource, and pushes local sales into those supplier
 * databases. On load Raz fills the table, Nvo adds a grid row, and Enregistrer commits pending
 * grid edits and writes the table back through the table adapter. EnvoyerVentes is static and does
 * not need the form. It reads each configured supplier's sales for one till from the current
 * database, maps each article to the supplier's article by a shared reference, reprices the lines,
 * and has ClassVente create one sale per supplier for the linked client in that supplier's
 * database. ClassVente holds shared static settings: they are pointed at the supplier database for
 * the sale and set back to the local database in a finally block, whichever way the method exits.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.Norme;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormParamsBdsFourn :Form
    {
        public FormParamsBdsFourn()
        {
            InitializeComponent();
        }

        private void Raz()
        {
            try
            {
                // ClearBeforeFill is set on this adapter, so existing rows, including unsaved
                // edits, are replaced rather than appended to.
                fournisseur_bdTableAdapter.Fill(dataSet_clients.fournisseur_bd);
            }
            catch (Exception ex)
            {
                // Errors are logged through ClassErreur with the current company name and
                // Program.maj; every handler in this form follows this pattern.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Nvo()
        {
            try
            {
                // Band 0 is bound to fournisseur_bd, so the new row goes into that table and is
                // inserted by the next Enregistrer.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns true only when the adapter update succeeded; on failure the error is logged,
        /// false is returned and no success message is shown.
        /// </summary>
        public bool Enregistrer()
        {
            try
            {
                // Commits the cell still in edit mode to its bound row first; otherwise that last
                // edit would not be part of the update.
                ultraGrid.UpdateData();
                fournisseur_bdTableAdapter.Update(dataSet_clients.fournisseur_bd);
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// When numFourn is positive, only that supplier's row is used; when it is 0 or less, every
        /// fournisseur_bd row is processed. caissecli is the local till whose sales are sent, and
        /// it is also passed to the sale as the store number. mess controls only the success
        /// message.
        /// </summary>
        public static void EnvoyerVentes(int numFourn,int caissecli,bool mess)
        {
            // Connects with the current database settings; it serves all local reads and is the
            // connection ClassVente is pointed back to in the finally block.
            var clsTemp =
                new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());

            try
            {
                clsTemp.Cmd.CommandText = "select * from fournisseur_bd ";
                if (numFourn > 0)
                {
                    clsTemp.Cmd.CommandText = "select * from fournisseur_bd  where fbd_fournisseur=@fourn";
                    clsTemp.AjouterParam("@fourn", numFourn);
                }

                var dtFourn = new System.Data.DataTable();
                clsTemp.DataAdapter.SelectCommand = clsTemp.Cmd;
                clsTemp.DataAdapter.Fill(dtFourn);
                if (dtFourn.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dtFourn.Rows)
                    {
                        int fourn_id = Convert.ToInt32(dr["fbd_fournisseur"]);
                        // fbd_num_cli is the client under which the sale is recorded in the
                        // supplier database, and whose discount is read there.
                        var cli_id = Convert.ToInt32(dr["fbd_num_cli"]);

                        //lire les ventes du fournisseur  dans caisse en cours
                        clsTemp.Cmd.CommandText =
                            " select v_art,sum(v_qte) as qte from vente join article on art_id=v_art and art_fournisseur=@fourn and v_caisse=@caisse group by v_art  order by v_art";
                        // The query returns one row per article: the summed quantity of that
                        // article in the local sales of till caissecli, restricted to this
                        // supplier's articles and ordered by article id.
                        clsTemp.AjouterParam("@fourn", fourn_id);
                        clsTemp.AjouterParam("@caisse", caissecli);
                        var dtVentes = new System.Data.DataTable();
                        clsTemp.DataAdapter.SelectCommand = clsTemp.Cmd;
                        clsTemp.DataAdapter.Fill(dtVentes);
                        if (dtVentes.Rows.Count > 0)
                        {
                            // No parameter is added here; the query reuses @fourn, already set on
                            // the same command for the sales query, to get the references of this
                            // supplier's local articles.
                            clsTemp.Cmd.CommandText =
                                " select ra_art,ra_ref from ref_article join article on art_id=ra_art and art_fournisseur=@fourn";

                            var dtRefArt = new System.Data.DataTable();
                            clsTemp.DataAdapter.SelectCommand = clsTemp.Cmd;
                            clsTemp.DataAdapter.Fill(dtRefArt);

                            //ouvrir bd du four
                            var clsTempFourn = new ClassBD(Class_var.Get_bd_type(), dr["fbd_catalogue"].ToString(),
                                dr["fbd_serveur"].ToString(),
                                dr["fbd_instance"].ToString());

                            // min over the open tills (cais_arrete null) always returns one row;
                            // with no open till its value is DBNull, whose string form is empty,
                            // and the test below catches that.
                            clsTempFourn.Cmd.CommandText = "select min(cais_id) as caisse from caisse where cais_arrete is null";
                            var dtCaisse = new System.Data.DataTable();
                            clsTempFourn.DataAdapter.SelectCommand = clsTempFourn.Cmd;
                            clsTempFourn.DataAdapter.Fill(dtCaisse);
                            if (dtCaisse.Rows.Count > 0)
                            {
                                if (dtCaisse.Rows[0]["caisse"].ToString().Trim().Length==0)
                                {
                                    MessageBox.Show("Problème de caisse ouverte non trouvée dans la bd fournisseur !!!");
                                    // This return leaves the whole method, so suppliers not yet
                                    // processed are skipped as well; the finally block still
                                    // restores ClassVente.
                                    return;
                                }
                                // The supplier's tva, ref_article and article tables are loaded in
                                // full and then filtered in memory with DataTable.Select for each
                                // sale line.
                                clsTempFourn.Cmd.CommandText =
                                    " select * from tva ";
                                var dtTvaFourn = new System.Data.DataTable();
                                clsTempFourn.DataAdapter.SelectCommand = clsTempFourn.Cmd;
                                clsTempFourn.DataAdapter.Fill(dtTvaFourn);

                                clsTempFourn.Cmd.CommandText =
                                    " select ra_art,ra_ref from ref_article ";

                                var dtRefArt2 = new System.Data.DataTable();
                                clsTempFourn.DataAdapter.SelectCommand = clsTempFourn.Cmd;
                                clsTempFourn.DataAdapter.Fill(dtRefArt2);


                                clsTempFourn.Cmd.CommandText =
                                    " select art_id,art_tva,art_puaht,art_pruht,art_libelle,art_famille,art_type,art_puvttc  from article ";
                                var dtArtFourn = new System.Data.DataTable();
                                clsTempFourn.DataAdapter.SelectCommand = clsTempFourn.Cmd;
                                clsTempFourn.DataAdapter.Fill(dtArtFourn);

                                //recup rem client

                                clsTempFourn.Cmd.CommandText =
                                    "select * from remise_client where rc_cli=@cli ";
                                // Reads the discount rows of the linked client in the supplier
                                // database; only the first row is used in the pricing below.
                                clsTempFourn.AjouterParam("@cli", cli_id);
                                var dtRemCli = new System.Data.DataTable();
                                clsTempFourn.DataAdapter.SelectCommand = clsTempFourn.Cmd;
                                clsTempFourn.DataAdapter.Fill(dtRemCli);
                                // The payment, cheque and fuel lists are never filled, so the sale
                                // is created with no payment attached.
                                var alChDist = new List<Class_cheq_encaiss>();
                                var alReg = new List<Reglement>();

                                //ligne de ventes  du four convertie en ligne de vente client

                                var alLvClient = new List<Class_ligne_vente>();


                                var alRegistre_carburants = new List<Registre_carburant>();
                                try
                                {
                                    // nb numbers the lines from 1. ht adds up each line's HT plus
                                    // TVA, so it ends as the TTC total and is passed as the ht
                                    // argument of CreerVente.
                                    int nb = 0;
                                    decimal ht = 0;
                                    foreach (System.Data.DataRow drVente in dtVentes.Rows)
                                    {
                                        nb++;
                                        int artid = 0;
                                        // Each local reference of the sold article is looked up in
                                        // the supplier's ref_article; the first one found gives
                                        // the supplier article id, and the loop stops there.
                                        foreach (System.Data.DataRow refArt in dtRefArt.Select("ra_art=" + drVente["v_art"]))
                                        {
                                            // Single quotes are doubled so the reference fits in
                                            // the quoted Select filter, e.g. AB'1 becomes 'AB''1'.
                                            string refEchappee = refArt["ra_ref"].ToString().Trim().Replace("'", "''");
                                            if (dtRefArt2.Select("ra_ref='" + refEchappee + "'").Length > 0)
                                            {
                                                artid =
                                                    Convert.ToInt32(
                                                        dtRefArt2.Select("ra_ref='" + refEchappee + "'")[0]["ra_art"]);
                                                break;
                                            }
                                        }

                                        if (artid == 0)
                                        {
                                            MessageBox.Show("Référence fournisseur non trouvée  pour article client id=" + drVente["v_art"].ToString().Trim());
                                        }
                                        // The supplier's article row supplies the cost price, TTC
                                        // price, TVA code, label, family and type used below.
                                        var drArtfRef = dtArtFourn.Select("art_id=" + artid)[0];


                                        //recalculer les montants  des articles

                                        decimal puvttc = Convert.ToDecimal(drArtfRef["art_puvttc"]);
                                        decimal pruht = Convert.ToDecimal(drArtfRef["art_pruht"]);

                                        decimal qte = Convert.ToDecimal(drVente["qte"]);
                                        decimal total_ht = 0;
                                        decimal total_tva = 0;
                                        // The rate is read from the supplier's tva table by the
                                        // article's TVA id and used as a percentage.
                                        decimal tvaTaux = Convert.ToDecimal(dtTvaFourn.Select("tva_id=" + drArtfRef["art_tva"])[0]["tva_taux"]);

                                        if (dtRemCli.Rows.Count > 0)
                                        {
                                            var drRem = dtRemCli.Rows[0];
                                            // R means a percentage applied to the cost price. With
                                            // qte 3, pruht 10 and pourc 20: HT = 3 × 10 × 1.2 =
                                            // 36.00, and at a 20% rate TVA = 7.20. Each amount is
                                            // rounded to 2 decimals, with halves rounded away from
                                            // zero.
                                            if (drRem["rc_sur_prix"].ToString().ToUpper() == "R")
                                            {
                                                //remise  ou majoration % sur prix de revient
                                                decimal pourc = Convert.ToDecimal(drRem["rc_pourc"]);
                                                total_ht = Math.Round(qte * pruht * (1 + pourc / 100), 2, MidpointRounding.AwayFromZero);
                                                total_tva = Math.Round(total_ht * (tvaTaux / 100), 2, MidpointRounding.AwayFromZero);
                                            }
                                            else
                                            {
                                                MessageBox.Show("Remise autre que majoration prix de revient non faite encore !!!");
                                                // Any other discount type ends the whole run, before
                                                // any sale is created for this supplier; the finally
                                                // block restores ClassVente.
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            // Without a discount, the HT is taken back out of the
                                            // TTC price. With qte 2, puvttc 12 and a 20% rate: HT
                                            // = 24 / 1.2 = 20.00, and TVA = 24 − 20.00 = 4.00.
                                            total_ht = Math.Round(qte * puvttc / (1 + tvaTaux / 100), 2, MidpointRounding.AwayFromZero);
                                            // TVA is the unrounded remainder, so HT + TVA always
                                            // equals qte × puvttc exactly.
                                            total_tva = qte * puvttc - total_ht;
                                        }

                                        ht += total_ht + total_tva;
                                        //fin recalcul amt
                                        var legene = -1;
                                        var lechId = 0;
                                        var letypreg = 0;
                                        // The cost passed is pruht × qte and the line discount is
                                        // 0. The imput, num_ardp and code_liv values come from the
                                        // locals just above. The line is bound to the supplier
                                        // connection.
                                        var lv = new Class_ligne_vente(artid, 0, drArtfRef["art_libelle"].ToString(), Convert.ToInt32(drArtfRef["art_famille"].ToString()),
                                            qte, pruht*qte, total_ht, total_tva, Convert.ToInt32(drArtfRef["art_tva"]), remise: 0, imput: letypreg, num_ardp: legene, code_liv: lechId,
                                            ligne: nb, bd: clsTempFourn, type: drArtfRef["art_type"].ToString().Trim(), puvttc: Convert.ToDecimal(drArtfRef["art_puvttc"]));

                                        alLvClient.Add(lv);
                                    }

                                    ClassVente.stockVenteId = 1;
                                    var bankRegMagasId = -1;
                                    DateTime dateVente;
                                    // Reads the open till again; the check before the lines were
                                    // built ensured it is not DBNull, so the conversion below
                                    // succeeds.
                                    clsTempFourn.Cmd.CommandText = "select min(cais_id) as caisse from caisse where cais_arrete is null";
                                    clsTempFourn.DataAdapter.SelectCommand = clsTempFourn.Cmd;
                                    
                                    var dtdrcais = new System.Data.DataTable();
                                    clsTempFourn.DataAdapter.Fill(dtdrcais);
                                    var caisseEncours = Convert.ToInt32(dtdrcais.Rows[0]["caisse"]);
                                    string typeReg = "Client";
                                    int num_bl_ds_fac = 0;
                                    // The local till number is passed as the store argument of the
                                    // sale.
                                    int magcli = caissecli;
                                    bool checkReglComplet = false; //regl  d'un seul coup
                                    DateTime dateEncours = DateTime.Today;
                                    decimal montantReg = 0;
                                    int newBlId = 0;
                                    int newFactId = 0;
                                    long newAvoirId = 0;
                                    int numPiedDoc = 0;
                                    string numBlSeltrans = "";
                                    string typeVente = "";
                                    string obsLivraison = "";
                                    string sNumChassis = "";
                                    int textLongeur = 0;
                                    int taxe = 0;
                                    bool inCombinBon = false;
                                    long devise_id = 0L;
                                    string devise = "";
                                    int num_factSav = 0;
                                    int num_fact = 0;
                                    var remCatCli = 1;
                                    string[] tabRefArt = null;
                                    var tabrem = 0;
                                    var tab_rem_cat = new List<Class_menu>();
                                    Class_commande_menu comMenu = null;
                                    decimal totalFactureTtc = 0;
                                    string observationsBl = "";
                                    int textInc = 0;
                                    int isSevis = 0;
                                    int kmSuivant = 0;
                                    int hr = 0;
                                    int ticket_resto = 0;
                                    //creer doc de vente client
                                    ClassVente.SetParams(clsTempFourn, false, Class_params.est_poste_caisse, null, Class_societe._nom_courant + " " + Program.maj, 0, 0,
                                        Class_societe._date_fin_exo_courant, Class_societe._verrou, 1, Program._long_lib, Class_parametres.poste_client_centralisateur, Class_params.client_gene,
                                        Class_params.poste_bl_clients);
                                    // Set to true only for this call; the finally block sets it
                                    // back to false.
                                    ClassVente.blLibre = true;
                                    // Creates the sale in the supplier database for client cli_id
                                    // in the supplier's open till; apart from the lines, the
                                    // totals and these ids, every argument is a neutral default
                                    // set just above.
                                    if (!ClassVente.CreerVente(true, 0, caisseEncours, bankRegMagasId, out dateVente,
                                        magcli, cli_id, typeReg, num_bl_ds_fac, dateEncours,
                                        checkReglComplet, montantReg, num_factSav, num_fact, remCatCli,
                                        alLvClient, alReg, alChDist, tabRefArt, tabrem, tab_rem_cat,
                                        comMenu, observationsBl, textLongeur, ht, totalFactureTtc, taxe, sNumChassis,
                                        textInc, isSevis, kmSuivant, inCombinBon, hr, ticket_resto,
                                        typeVente, obsLivraison, devise_id, devise,
                                        out newBlId, out newFactId, out newAvoirId, ref numPiedDoc,
                                        alRegistre_carburants, numBlSeltrans))
                                    {
                                        // On failure the method returns and the remaining
                                        // suppliers are not processed.
                                        return;
                                    }

                                    if (mess)
                                    {
                                        // Shown once per supplier whose sale was created.
                                        MessageBox.Show("ventes enregistrées avec succès !");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure while building or saving one supplier's sale is
                                    // logged, and the loop moves on to the next supplier row.
                                    ClassErreur.Erreur(ex.ToString(),
                                        Class_societe._nom_courant + " " + Program.maj);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the local reads or when opening a supplier database end the whole
                // run.
                ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs after every exit, including the early returns: ClassVente is set back to
                // the local connection and the local post, agency and stock settings. In the
                // supplier call above, 1 was passed where Class_params.stock_vente_id is passed
                // here.
                ClassVente.blLibre = false;
                ClassVente.SetParams(clsTemp, false, Class_params.est_poste_caisse, null, Class_societe._nom_courant + " " + Program.maj, Class_params.num_poste, Class_params._num_agence,
                    Class_societe._date_fin_exo_courant, Class_societe._verrou, Class_params.stock_vente_id, Program._long_lib, Class_parametres.poste_client_centralisateur, Class_params.client_gene,
                    Class_params.poste_bl_clients);
            }


        }

        #region "Evenements"
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so the form receives keys before its controls. Ctrl+N adds a
                // row and Ctrl+S saves; Ctrl+P and Ctrl+X are excluded here.
                if (e.Control && e.KeyCode != Keys.P &&
                    e.KeyCode != Keys.X)
                {
                    if (e.KeyCode == Keys.N) Nvo();
                    if (e.KeyCode == Keys.S) Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {

        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return is turned into a simulated Tab so that focus moves to the next control.
                if (e.KeyCode == Keys.Return) SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Selects the editor's whole text on entry; any exception is ignored.
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void FormParamsBdsClients_Load(object sender, EventArgs e)
        {
            // Loads the grid's table as soon as the form opens.
            Raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void fac_toolStripButton1_Click(object sender, EventArgs e)
        {


        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The till number must be an integer; empty or non-numeric text is refused here
            // before anything is sent.
            int caisse;
            if (!int.TryParse(caisse_textBox1.Text, out caisse))
            {
                MessageBox.Show("Numéro de caisse invalide !");
                return;
            }
            // 0 as the supplier number sends the sales to every configured supplier, and true
            // shows the success message.
            EnvoyerVentes(0, caisse,true);
        }
     
        #endregion      
    
    }
}
