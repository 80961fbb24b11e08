/*
 * Checks and then imports a loaded cash-register export held in three grids: sales lines, payment
 * lines and breakage lines. VerifierPbmsVentes scans all three grids, sums the sales, credit and
 * payments, and paints each faulty cell red so the user can correct it. EnregistrerVentes runs
 * that check first, asks which cash register to use, then replays every ticket through
 * ClassVente.CreerVente inside a single database transaction. Each breakage row becomes its own
 * sale with no payment. AjouterRef attaches a scanned EAN to an article and refills ID ART in the
 * sales grid, so a later check can pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Excel;
using BraleZo.GestionCommerciale.clients;
using BraleZo.RecupErreur;
using BraleZo.Norme;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.divers.ImportIsis
{
    public partial class FormImportIsis : Form
    {
        /// <summary>
        /// Returns true only when nothing blocks an import. Each failed row check sets resultat and
        /// a per-kind flag, and each raised flag later shows one message. With enregistre true, a
        /// gap between sales and payments can be accepted by the user; with enregistre false, that
        /// gap always fails. Any exception is logged and counts as a failure.
        /// </summary>
        private bool VerifierPbmsVentes(bool enregistre)
        {
            try
            {

                // Tracks the latest DATE seen so far, to notice sales rows that are not in date
                // order.
                DateTime date_max = Convert.ToDateTime("01/01/1900");
                Boolean pb_date = false;
                Boolean pb_util = false;
                Boolean pb_client = false;
                Boolean pb_art = false;
                Boolean pb_reg = false;
                Boolean pb_pb_ticket_reg = false;

                // Stays false while no blocking problem is found; the method returns its negation.
                Boolean resultat = false;


                // Running totals for the balance check. Credit is the part of the sales charged to
                // a customer account, so it is not expected among the payments.
                decimal credit = 0;
                decimal ventes = 0;
                decimal reglements = 0;

                // The progress bar is reset before each grid scan, and AvancerBarre moves it once
                // per row.
                progr_ultraLabel11.Text = "Vérifications des lignes de vente";
                progr_ultraLabel11.Refresh();
                progressBar1.Minimum = 0;
                progressBar1.Maximum = ventes_ultraGrid2.Rows.Count();
                progressBar1.Value = 0;
                progressBar1.Refresh();
                foreach (UltraGridRow row in ventes_ultraGrid2.Rows)
                {

                    AvancerBarre();
                    // A line's total price is CAHT plus TVA. For example, 10.00 + 2.00 adds 12.00
                    // to the sales total.
                    ventes += Convert.ToDecimal(row.Cells["CAHT"].Value) + Convert.ToDecimal(row.Cells["TVA"].Value);
                    // A line with a CLIENT code is sold on credit, so its amount also goes into
                    // credit.
                    if (row.Cells["CLIENT"].Text.Trim().Length > 0)
                    {
                        credit += Convert.ToDecimal(row.Cells["CAHT"].Value) + Convert.ToDecimal(row.Cells["TVA"].Value);
                    }

                    // A date lower than an earlier one sets pb_date but leaves date_max unchanged.
                    if (Convert.ToDateTime(row.Cells["DATE"].Value) >= date_max)
                    {
                        date_max = Convert.ToDateTime(row.Cells["DATE"].Value);
                    }
                    else
                    {
                        pb_date = true;
                    }

                    // An empty ID UTIL means no user id was resolved for the line, so its CAISSIER
                    // cell is marked.
                    if (row.Cells["ID UTIL"].Text.Trim().Length == 0)
                    {
                        pb_util = true;
                        resultat = true;
                        row.Cells["CAISSIER"].Appearance.BackColor = Color.Red;
                    }

                    // Client codes are matched on their last 8 characters only. For example,
                    // "0012345678" becomes "12345678" before the lookup.
                    if (row.Cells["CLIENT"].Text.Trim().Length > 0)
                    {
                        string client = row.Cells["CLIENT"].Text.Trim();
                        if (client.Trim().Length > 8)
                        {
                            client = client.Substring(client.Length - 8, 8);
                        }
                        // The code is concatenated into a DataTable filter expression unquoted, so
                        // dt_client must hold a row whose cc_id equals it.
                        if (dt_client.Select("cc_id=" + client).Length == 0)
                        {
                            row.Cells["CLIENT"].Appearance.BackColor = Color.Red;
                            pb_client = true;
                            resultat = true;
                        }
                    }

                    // An empty ID ART means the line's EAN did not resolve to an article; the EAN
                    // cell is marked. AjouterRef can fill it in.
                    if (row.Cells["ID ART"].Text.Trim().Length == 0)
                    {
                        pb_art = true;
                        resultat = true;
                        row.Cells["EAN"].Appearance.BackColor = Color.Red;
                    }
                }

                progr_ultraLabel11.Text = "Vérifications des lignes de règlement";
                progr_ultraLabel11.Refresh();
                progressBar1.Minimum = 0;
                progressBar1.Maximum = regl_ultraGrid1.Rows.Count();
                progressBar1.Value = 0;
                progressBar1.Refresh();
                // Payment rows are summed and checked, both for their payment mode and for the
                // ticket they belong to.
                foreach (UltraGridRow row in regl_ultraGrid1.Rows)
                { AvancerBarre();
                    reglements += Convert.ToDecimal(row.Cells["MONTANT"].Value);

                    // An empty ID REGL means the payment label did not resolve to a known payment
                    // mode.
                    if (row.Cells["ID REGL"].Text.Trim().Length == 0)
                    {
                        pb_reg = true;
                        resultat = true;
                        row.Cells["LIBELLE"].Appearance.BackColor = Color.Red;
                    }

                    // For each payment row, every sales row is scanned for the same ID TICKET, so
                    // the cost grows with sales rows times payment rows.
                    string ticket = row.Cells["ID TICKET"].Text.Trim();
                    bool trouve = false;
                    foreach (UltraGridRow row2 in ventes_ultraGrid2.Rows)
                    {
                        if (ticket == row2.Cells["ID TICKET"].Text.Trim())
                        {
                            trouve = true;
                        }
                    }
                    // An orphan payment is flagged in PBM TICKET with "O", so the grid can be
                    // filtered on it.
                    if (!trouve)
                    {
                        row.Cells["ID TICKET"].Appearance.BackColor = Color.Red;
                        row.Cells["PBM TICKET"].Value = "O";
                        pb_pb_ticket_reg = true;
                    }
                }

                // Shows the three totals so the user can see the balance the next check compares.
                tot_credit_ultraLabel11.Text = credit.ToString();
                tot_ventes__ultraLabel9.Text = ventes.ToString();
                tot_regl_ultraLabel10.Text = reglements.ToString();


                // Cash received should equal sales minus credit. For example, sales 100, credit 30
                // and payments 70 pass, while payments 60 report a 10€ gap.
                if (ventes-credit != reglements)
                {
                    // On save, answering No blocks the import. Answering Yes lets
                    // EnregistrerVentes later fill each short ticket with a cash payment.
                    if (enregistre)
                    {
                        if (MessageBox.Show("Problème : différence entre les ventes et les règlements : " + (ventes - credit - reglements).ToString() + "€\nVoulez vous quand même valider ainsi ? les reglements 'incomplets' seront complétés en ESPECES", "PROBLEME DIFFERENCE VENTES REGLEMENTS", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            resultat = true;
                        }
                    }
                    else
                    {

                        // On a plain check, the gap always fails.
                        resultat = true;
                        MessageBox.Show("Problème : différence entre les ventes et les règlements : " + (ventes - credit - reglements).ToString() + "€");
                    }

                }
                
                // Each kind of problem gets one message, however many rows raised it. resultat was
                // already set when these flags were raised.
                if (pb_util)
                {
                    MessageBox.Show("Problème utilisateur non trouvés dans les ventes...\nVous devez créer un utilisateur ayant le même nom que celui du fichier !");
                }
                if (pb_client)
                {
                    MessageBox.Show("Problème client non trouvés dans les ventes...\nVous devez d'abord importer les nouveaux clients ");
                }
                if (pb_art)
                {
                    MessageBox.Show("Problème articles non trouvés dans les ventes...\nS'il s'agit d'article non reconnu vous devez d'abord importer les articles\nS'il s'agit de 'familles' vendue, vous devez attribuer un code article en double cliquant sur la cellule ID ART après avoir filter la colonne PBM EAN sur 'O'");
                }
                // An orphan payment blocks the import, and resultat is set here rather than in the
                // loop.
                if (pb_pb_ticket_reg)
                {
                    resultat = true;
                    MessageBox.Show("Problème tickets reglement non trouvé dans les ventes...");
                }
                if (pb_reg)
                {
                    MessageBox.Show("Problème mode de règlement non trouvé dans les règlements...\nVous devez créer/modifier un mode de règlement ayant le même nom que celui du fichier !");
                }
                bool pb_perim = false;
                bool pb_ean = false;
                progr_ultraLabel11.Text = "Vérifications des lignes de casse";
                progr_ultraLabel11.Refresh();
                progressBar1.Minimum = 0;
                progressBar1.Maximum = perim_ultraGrid3.Rows.Count();
                progressBar1.Value = 0;
                progressBar1.Refresh();
                // Breakage rows need a recognised EAN and a cost imputation before they can be
                // saved as sales.
                foreach (UltraGridRow row in perim_ultraGrid3.Rows)
                {
                    AvancerBarre();
                    // Any text in PBM EAN marks an EAN that was not recognised.
                    if (row.Cells["PBM EAN"].Text.Trim().Length > 0)
                    {
                        row.Cells["PBM EAN"].Appearance.BackColor = Color.Red;
                        pb_ean = true;
                        resultat = true;
                    }

                    // IMPUTATION supplies the family and the counter post used when
                    // EnregistrerVentes saves the row.
                    if (row.Cells["IMPUTATION"].Text.Trim().Length == 0)
                    {
                        row.Cells["IMPUTATION"].Appearance.BackColor = Color.Red;
                        pb_perim = true;
                        resultat = true;
                    }
                }
                if (pb_perim)
                {
                    MessageBox.Show("Vous avez des lignes de périmés n'ayant pas d'imputation.\nVeuillez les renseigner en cliquant sur la cellule et sélectionnant le poste correspondant ");
                }
                if (pb_ean)
                {
                    MessageBox.Show("Vous avez des lignes de périmés dont les codes ean ne sont pas reconnus\nVeuillez les renseigner en cliquant sur la cellule et sélectionnant l'article correspondant ");
                }
                // The breakage checks run after the earlier messages, so one call can show several
                // messages before returning.
                if (resultat)
                {
                    return false;
                }
                return true;
            }
            catch (Exception Ex)
            {
                // Any exception is logged with the current company name and version, and the check
                // then reports failure.
                ClassErreur.Erreur("\n" + Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
        }






        /// <summary>
        /// Adds refer as a new reference of article art_id in ref_article, in its own transaction,
        /// then sets ID ART on every sales row whose EAN equals the trimmed reference. Returns
        /// false after a logged error.
        /// </summary>
        private bool AjouterRef(int art_id, string refer)
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // References are numbered per article: the next ra_id is the current maximum for
                // that article plus one.
                bd.Cmd.CommandText = "select max(ra_id) as max from ref_article where ra_art=@art ";
                // The same command is reused for the insert, so @art added here is still set when
                // only @ref and @id are added below.
                bd.AjouterParam("@art", art_id);
                DataTable dt_max = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_max);
                int max = 0;
                // With no reference yet, MAX returns DBNull, so numbering starts at 1.
                if (dt_max.Rows.Count > 0 && dt_max.Rows[0]["max"] != DBNull.Value)
                {
                    max = Convert.ToInt32(dt_max.Rows[0]["max"]);
                }
                max = max + 1;
                // The read of the maximum and this insert share one transaction and are committed
                // together.
                bd.Cmd.CommandText = " insert into ref_article (ra_art,ra_id,ra_ref) values (@art,@id,@ref) ";
                bd.AjouterParam("@ref", refer.Trim());
                bd.AjouterParam("@id", max);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Ajout référence effectué avec succès!");
                // RazArticles runs before the grid update, after the commit has succeeded.
                RazArticles();
                // Matching cells get the article id directly, so a new VerifierPbmsVentes no
                // longer flags them.
                foreach (UltraGridRow row in ventes_ultraGrid2.Rows)
                {
                    if (row.Cells["EAN"].Text.Trim() == refer.Trim())
                    {
                        row.Cells["ID ART"].Value = art_id;
                    }
                }

                return true;
            }
            catch (System.Data.Common.DbException Ex2)
            {
                // A database error rolls back the reference insert if the transaction was started.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(Ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;
            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                return false;


            }
            finally
            {
                // The connection is closed on every path, including after the explicit closes
                // above.
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Imports the checked data in one transaction. Consecutive sales rows with the same ID
        /// TICKET form one sale with their payments, then each breakage row is saved as its own
        /// sale. Every cancel or CreerVente failure rolls back everything saved so far. On success
        /// it commits, disposes the form and returns true.
        /// </summary>
        private bool EnregistrerVentes()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                progressBar1.Value = 0;
                progressBar1.Maximum = ventes_ultraGrid2.Rows.Count;
                int num_tick = 0;
                // The check runs with enregistre true, so the user may accept a gap between sales
                // and payments.
                if (!VerifierPbmsVentes(true))
                {
                    return false;
                }
                int caisse = 0;
                int sous_caisse = 0;

                // The user picks the cash register and sub-register that every imported sale is
                // booked to; closing the dialog any other way than OK cancels.
                using (GestionCommerciale.caisse.outils.Form_grille_caisse_2 f = new GestionCommerciale.caisse.outils.Form_grille_caisse_2())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        caisse = f._caisse;
                        sous_caisse = f._sous_caisse;
                        string libelle = f._lib;

                    }
                    else
                    {
                        MessageBox.Show("Enregistrement annulé");
                        return false;
                    }
                }


                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // ClassVente gets this connection and transaction, so every CreerVente call below
                // writes inside the same transaction.
                ClassVente.bd = bd;

                int depot = 0;

                Class_client_credit cred = null;
                // Imported sales are not booked to a salesperson.
                ClassVente._vente_vendeur = false;

                // Stock moves use the sales stock set in the parameters.
                int dev_organisation = Class_params.stock_vente_id;

                // Lines, payments and the customer are gathered for the current ticket and reset
                // each time the ticket changes.
                List<Reglement> reglements = new List<Reglement>();
                List<Class_ligne_vente> lignes = new List<Class_ligne_vente>();
                List<Registre_carburant> reg = new List<Registre_carburant>();
                string ticket = "";
                decimal total = 0;
                DateTime dat = DateTime.Now;

                // These keep the last row's register number and user id, which are used when the
                // ticket is saved.
                int caisse_precedente = 0;
                int user = 0;
                int num_ligne_reglt = 0;

                // Tickets are built from runs of consecutive rows. For example, tickets A, A, B:
                // row three saves A with two lines, and B is saved after the loop. Rows of one
                // ticket must therefore be adjacent.
                foreach (UltraGridRow row in ventes_ultraGrid2.Rows)
                {


                    // A ticket change flushes the previous ticket. The first row only starts a
                    // ticket, because ticket is still empty.
                    if (ticket != "" && row.Cells["ID TICKET"].Text.Trim() != ticket.Trim())
                    {
                        // Payments are read only for cash sales; a ticket with a customer is saved
                        // with no payment lines.
                        if (cred == null)
                        {
                            decimal reg1 = 0;
                            foreach (UltraGridRow row2 in regl_ultraGrid1.Rows)
                            {
                                if (row2.Cells["ID TICKET"].Text.Trim() == ticket)
                                {
                                    // Dots are turned into commas before Convert.ToDecimal, which
                                    // parses with the current culture.
                                    decimal montant_reg = Convert.ToDecimal(row2.Cells["MONTANT"].Text.Replace(".", ","));
                                    reg1 += montant_reg;
                                    Reglement reg2 = new Reglement(Convert.ToInt32(row2.Cells["ID REGL"].Value), montant_reg, row2.Cells["LIBELLE"].Text, false, Convert.ToInt32(row2.Cells["LIGNE"].Text), 0);
                                    reglements.Add(reg2);
                                }
                            }
                            // When payments differ from the ticket total (CAHT plus TVA), the user
                            // chooses whether to cancel the whole import.
                            if (reg1 != total)
                            {if (reglements!=null && reglements.Count>0 && reg1!=0)
                                {
                                    // Yes rolls back every ticket already saved in this run.
                                    if (MessageBox.Show("Probleme règlement différent de la vente ticket :" + ticket + "heure : " + dat.ToLongTimeString() + "\nVoulez vous annuler ?", "PBM VENTE AVEC REGLEMENT DIFFERENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        return false;
                                    }
                                    else
                                    {
                                        Reglement reg2 = new Reglement(1, total - reg1, "ESPECES", false, 1, 0);
                                        reglements.Add(reg2);
                                    }                                    
                                }
                                else
                                {
                                    if (MessageBox.Show("Probleme règlement différent de la vente ticket :" + ticket + "heure : " + dat.ToLongTimeString() + "\nVoulez vous annuler ?", "PBM VENTE SANS REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        bd.Trans.Rollback();
                                        bd.Cmd.Connection.Close();
                                        return false;
                                    }
                                    else
                                    {
                                        // With no payment at all, the whole total is recorded as
                                        // cash.
                                        Reglement reg2 = new Reglement(1, total, "ESPECES", false, 1, 0);
                                        reglements.Add(reg2);
                                    }
                                }


                            }


                        }
                        string client1 = "";
                        int id_client1 = 0;
                        Boolean type_sal1 = false;
                        // The customer name and id come from the last row of the ticket that
                        // carried a CLIENT code.
                        if (cred != null)
                        {
                            client1 = cred.nom + " " + cred.prenom;
                            id_client1 = cred.cli_id;
                            // Customers whose cc_detail is F, D or V set the type_sal flag passed
                            // to CreerVente.
                            if (cred.cc_detail == "F" || cred.cc_detail == "D" || cred.cc_detail == "V")
                            {
                                type_sal1 = true;
                            }

                        }
                        decimal remise = 0;
                        int mode_vente = 0;
                        int prél1 = 0;
                        int prél2 = 0;
                        decimal lots = total;
                        int num_lots = 0;
                        string nom_lots = "";
                        int qte_lots = 0;
                        int qte_offerte_lots = 0;
                        int tva_lots = 0;
                        Boolean tva_sur_marge_lots = false;
                        int tarif = 0;
                        int serie = 0;
                        string lib = "";
                        string matricule = "";
                        long serie_objet = 0;
                        string immat = "";
                        string atelier_devis = "";
                        string tel = "";
                        int comptoir = 0;
                        List<Class_cheq_encaiss> cheq = null;
                        string[] prevente = null;
                        int nat_prevente = 0;
                        List<Class_menu> menus = null;
                        Class_commande_menu comptoir_menu = null;

                        int importance = 0;
                        int frais_transport = 0;
                        long id_atelier = 0;
                        DateTime date_creation;

                        // These static fields of ClassVente are set before each CreerVente call.
                        // dateExt takes the date of the ticket's last row, and numPoste takes the
                        // register read from the file.
                        ClassVente.origine_donnees = "EX";
                        ClassVente.dateExt = dat;
                        ClassVente.numPoste = caisse_precedente;
                        // num_tick is passed by ref to every CreerVente call in this method, so
                        // each call starts from the value left by the one before. A false result
                        // cancels the whole import.
                        if (!ClassVente.CreerVente(false, user, caisse, sous_caisse, out date_creation, mode_vente, id_client1, client1, depot, dat, type_sal1, remise,
                            prél1, prél2, dev_organisation,
                            lignes, reglements,
                            cheq,
                            prevente, nat_prevente, menus, comptoir_menu, tel, comptoir, lots, 0, num_lots,
                            nom_lots, qte_lots,
                            qte_offerte_lots, tva_lots,
                              tva_sur_marge_lots,
                            tarif, serie, lib, matricule, serie_objet, immat,
                             out importance, out frais_transport, out id_atelier, ref num_tick, reg,
                             atelier_devis
                            )) { bd.Trans.Rollback(); bd.Cmd.Connection.Close(); MessageBox.Show("Enregistrement annulé"); return false; }

                        // The accumulators are emptied for the ticket starting on this row.
                        ticket = row.Cells["ID TICKET"].Text.Trim();
                        reglements = new List<Reglement>();
                        lignes = new List<Class_ligne_vente>();
                        reg = new List<Registre_carburant>();
                        cred = null;
                        total = 0;
                        num_ligne_reglt = 0;
                    }
                    ticket = row.Cells["ID TICKET"].Text.Trim();
                    caisse_precedente = Convert.ToInt32(row.Cells["CAISSE"].Value);
                    // ID UTIL must be numeric here; the check has already rejected empty values.
                    user = Convert.ToInt32(row.Cells["ID UTIL"].Text);


                    // Numbers the lines within the ticket from 1, because the counter is reset
                    // each time a ticket is saved.
                    num_ligne_reglt++;

                    int unite_prelt = 0;
                    int id_pos_charge = -1;
                    int num_prest = 0;
                    // The line's article must exist in dt_art, otherwise indexing [0] throws and
                    // the import is logged and abandoned.
                    DataRow row_art1 = dt_art.Select("art_id=" + row.Cells["ID ART"].Text)[0];

                    decimal prv = Convert.ToDecimal(row_art1["art_pruht"]);
                            // For articles of type "C", the purchase price comes from the price
                            // row in effect at dat, when such a row exists; otherwise art_pruht is
                            // kept.
                            if (row_art1["art_type"].ToString() == "C" &&
                                dt_prix_vente.Select("pv_art=" + row_art1["art_id"] + " and pv_date_application<='" + dat.ToString() + "' and " +
                                "( pv_date_fin is null or pv_date_fin>='" + dat.ToString() + "')").Length > 0)
                            {
                                prv = Convert.ToDecimal(dt_prix_vente.Select("pv_art=" + row_art1["art_id"] + " and pv_date_application<='" + dat.ToString() + "' and " +
                               "( pv_date_fin is null or pv_date_fin>='" + dat.ToString() + "')")[0]["pv_paht"]);
                            }
                    



                    // Labels longer than long_max_lib_art are cut to that length.
                    string lib1 = ((object)row.Cells["LIBELLE"].Value).ToString().Trim();
                    if (lib1.Length > long_max_lib_art)
                    {
                        lib1 = lib1.Substring(0, long_max_lib_art);
                    }
                    // Quantity, amount excluding tax, tax, tax code and discount come from the
                    // file. The family and the retail price incl. tax come from the article.
                    Class_ligne_vente lig = new Class_ligne_vente(Convert.ToInt32(row.Cells["ID ART"].Value), 0, lib1, Convert.ToInt32(row_art1["art_famille"]),
                        Convert.ToDecimal(row.Cells["QTE"].Value), prv, Convert.ToDecimal(row.Cells["CAHT"].Value),
                        Convert.ToDecimal(row.Cells["TVA"].Value), Convert.ToInt32(row.Cells["CODE TVA"].Value), Convert.ToDecimal(row.Cells["REMISE"].Value),
                        unite_prelt, id_pos_charge, num_prest, num_ligne_reglt, bd, row_art1["art_type"].ToString(), Convert.ToDecimal(row_art1["art_puvttc"]));
                    lignes.Add(lig);
                    if (row.Cells["CLIENT"].Text.Trim().Length > 0)
                    {
                        string code_client = row.Cells["CLIENT"].Text.Trim();
                        if (code_client.Trim().Length > 8)
                        {
                            code_client = code_client.Substring(code_client.Length - 8, 8);
                        }
                        // The client code is reduced to its last 8 characters and must be numeric.
                        cred = new Class_client_credit(Convert.ToInt32(code_client), bd);
                    }

                    // Accumulates CAHT plus TVA, the figure the payments must match.
                    total = total + Convert.ToDecimal(row.Cells["CAHT"].Value) + Convert.ToDecimal(row.Cells["TVA"].Value);
                    // dat ends up holding the date of the ticket's last row, and that date is used
                    // when the ticket is saved.
                    dat = Convert.ToDateTime(row.Cells["DATE"].Value);
                    AvancerBarre();
                }
                // Flushes the last ticket, which the loop never saved because no later row changed
                // the ticket.
                if (cred == null)
                {
                    decimal reg1 = 0;
                    foreach (UltraGridRow row in regl_ultraGrid1.Rows)
                    {
                        if (row.Cells["ID TICKET"].Text.Trim() == ticket)
                        {
                            decimal montant_reg = Convert.ToDecimal(row.Cells["MONTANT"].Text.Replace(".", ","));
                            reg1 += montant_reg;
                            Reglement reg2 = new Reglement(Convert.ToInt32(row.Cells["ID REGL"].Value), montant_reg, row.Cells["LIBELLE"].Text, false, Convert.ToInt32(row.Cells["LIGNE"].Text), 0);
                            reglements.Add(reg2);
                        }
                    }
                    if (reg1 != total)
                    {
                        // Unlike inside the loop, partial payments on the last ticket give no
                        // choice: the import is cancelled.
                        if (reglements != null && reglements.Count > 0 && reg1!=0)
                        {

                            MessageBox.Show("Probleme règlement différent de la vente ticket :" + ticket + "heure : " + dat.ToLongTimeString() + "\nEnregistrement annulé");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                        else
                        {
                            // With no payment, the user can still accept recording the whole total
                            // as cash.
                            if (MessageBox.Show("Probleme règlement différent de la vente ticket :" + ticket + "heure : " + dat.ToLongTimeString() + "\nVoulez vous annuler ?", "PBM VENTE SANS REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                            else
                            {
                                Reglement reg2 = new Reglement(1, total, "ESPECES", false, 1, 0);
                                reglements.Add(reg2);
                            }

                        }
                    }
                }
                string client = "";
                int id_client = 0;
                Boolean type_sal = false;
                if (cred != null)
                {
                    client = cred.nom + " " + cred.prenom;
                    id_client = cred.cli_id;
                    if (cred.cc_detail == "F" || cred.cc_detail == "D" || cred.cc_detail == "V")
                    {
                        type_sal = true;
                    }

                }
                decimal remise1 = 0;
                int mode_vente1 = 0;
                int prél11 = 0;
                int prél21 = 0;

                // Default values identical to those used for each ticket in the loop.
                decimal lots1 = total;
                int num_lots1 = 0;
                string nom_lots1 = "";
                int qte_lots1 = 0;
                int qte_offerte_lots1 = 0;
                int tva_lots1 = 0;
                Boolean tva_sur_marge_lots1 = false;
                int tarif1 = 0;
                int serie1 = 0;
                string lib2 = "";
                string matricule1 = "";
                long serie_objet1 = 0;
                string immat1 = "";
                string atelier_devis1 = "";
                string tel1 = "";
                int comptoir1 = 0;
                List<Class_cheq_encaiss> cheq1 = null;
                string[] prevente1 = null;
                int nat_prevente1 = 0;
                List<Class_menu> menus1 = null;
                Class_commande_menu comptoir_menu1 = null;

                int importance1 = 0;
                int frais_transport1 = 0;
                long id_atelier1 = 0;
                DateTime date_creation1;
                ClassVente.origine_donnees = "EX";
                ClassVente.dateExt = dat;
                ClassVente.numPoste = caisse_precedente;
                // Saves the last ticket with the same arguments as inside the loop.
                if (!ClassVente.CreerVente(false, user, caisse, sous_caisse, out date_creation1, mode_vente1, id_client, client, depot, dat, type_sal, remise1,
                    prél11, prél21, dev_organisation,
                            lignes, reglements,
                            cheq1,
                            prevente1, nat_prevente1, menus1, comptoir_menu1, tel1, comptoir1, lots1, 0, num_lots1,
                            nom_lots1, qte_lots1,
                            qte_offerte_lots1, tva_lots1,
                              tva_sur_marge_lots1,
                            tarif1, serie1, lib2, matricule1, serie_objet1, immat1, out importance1, out frais_transport1,
                            out id_atelier1, ref num_tick, reg, atelier_devis1
                            )) { bd.Trans.Rollback(); bd.Cmd.Connection.Close(); MessageBox.Show("Enregistrement annulé"); return false; }

                // The lists are reused for the breakage sales that follow.
                lignes.Clear();
                reglements.Clear();

                // Each breakage row becomes its own one-line sale with no payment, booked to the
                // logged-in user.
                foreach (UltraGridRow row in perim_ultraGrid3.Rows)
                {
                    lignes.Clear();
                    reglements.Clear();
                    caisse_precedente = Convert.ToInt32(row.Cells["CAISSE"].Value);
                    user = Utilisateur.Class_user._id;
                    num_ligne_reglt = 1;
                    int unite_prelt = -1;
                    int num_prest = 0;

                    

                    // ART ID must exist in dt_art; the check did not test it directly.
                    DataRow row_art = dt_art.Select("art_id=" + row.Cells["ART ID"].Text)[0];
                    string lib = ((object)row.Cells["PRODUIT"].Value).ToString().Trim();
                    if (lib.Length > long_max_lib_art)
                    {
                        lib = lib.Substring(0, long_max_lib_art);
                    }

                    // The charge post comes from the article's family in dataSet_article.
                    int poste_impact = Convert.ToInt32(dataSet_article.famille.Select("fam_id=" + row_art["art_famille"])[0]["fam_poste_charge"]);


                    // The family argument is the chosen imputation, and the cost price is used
                    // both as unit cost and as amount, with no tax.
                    Class_ligne_vente lig = new Class_ligne_vente(Convert.ToInt32(row.Cells["ART ID"].Value), 0, lib, Convert.ToInt32(row.Cells["IMPUTATION"].Value),
                        Convert.ToDecimal(row.Cells["QTE"].Value), Convert.ToDecimal(row_art["art_pruht"]), Convert.ToDecimal(row_art["art_pruht"]),
                        0, Convert.ToInt32(row_art["art_tva"]), 0, poste_impact, unite_prelt, num_prest, num_ligne_reglt, bd,
                        row_art["art_type"].ToString(), Convert.ToDecimal(row_art["art_puvttc"]));
                    lignes.Add(lig);

                    client = "";
                    id_client = 0;
                    type_sal = false;
                            remise1 = 0;
                            mode_vente1 = 0;
                            prél11 = 0;
                            prél21 = 0;
                            lots1 = total;
                            num_lots1 = 0;
                            nom_lots1 = "";
                            qte_lots1 = 0;
                            qte_offerte_lots1 = 0;
                            tva_lots1 = 0;
                            tva_sur_marge_lots1 = false;
                            tarif1 = 0;
                            serie1 = 0;
                            lib2 = "";
                            matricule1 = "";
                            serie_objet1 = 0;
                            immat1 = "";
                            atelier_devis1 = "";
                            tel1 = "";
                            // The counter number is the charge post of the imputation family,
                            // looked up in dt_cpt_soc.
                            comptoir1 = Convert.ToInt32(dt_cpt_soc.Select("fam_id=" + row.Cells["IMPUTATION"].Text)[0]["fam_poste_charge"]);
                            cheq1 = null;
                            prevente1 = null;
                            nat_prevente1 = 0;
                            menus1 = null;
                            comptoir_menu1 = null;

                            importance1 = 0;
                            frais_transport1 = 0;
                            id_atelier1 = 0;
                    ClassVente.origine_donnees = "EX";
                    // Breakage sales are dated one minute after the last sales ticket read.
                    ClassVente.dateExt = dat.AddMinutes(1);
                    ClassVente.numPoste = caisse_precedente;

                    // Any failure here also rolls back the sales tickets saved above.
                    if (!ClassVente.CreerVente(false, user, caisse, sous_caisse, out date_creation1, mode_vente1, id_client, client, depot, dat, type_sal, remise1,
                        prél11, prél21, dev_organisation,
                            lignes, reglements,
                            cheq1,
                            prevente1, nat_prevente1, menus1, comptoir_menu1, tel1, comptoir1, lots1, 0, num_lots1,
                            nom_lots1, qte_lots1,
                            qte_offerte_lots1, tva_lots1,
                              tva_sur_marge_lots1,
                            tarif1, serie1, lib2, matricule1, serie_objet1, immat1,
                            out importance1, out frais_transport1, out id_atelier1, ref num_tick, reg, atelier_devis1
                            )) { bd.Trans.Rollback(); bd.Cmd.Connection.Close(); MessageBox.Show("Enregistrement annulé"); return false; }

                }

                // Nothing is committed before this point: either every ticket and breakage row is
                // saved, or none is.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                // The form is disposed once the import has succeeded.
                base.Dispose();
                return true;
            }
            catch (System.Data.Common.DbException Ex2)
            {
                // A database error rolls back the transaction if it was started, then the error is
                // logged.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(Ex2.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;


            }
            catch (Exception Ex)
            {
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Closing again here covers the paths that return or throw without closing the
                // connection.
                bd.Cmd.Connection.Close();
            }
        }
    }
}
