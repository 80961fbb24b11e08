/*
 * Handles the write and output actions of the sales-and-payments grid: reversing one sale line,
 * moving selected rows to another till and sub-till, changing a payment's method, printing,
 * exporting to Excel and opening the list of reversed sales. Reversal and till changes first
 * require the form's modifs flag or a user level of 1 or lower. Each database action builds its
 * own ClassBD, opens its connection, runs every command on bd.Cmd inside one transaction, commits,
 * and then calls Raz. The form's caisse field supplies the current till throughout. Reversal hands
 * the write to Norme.ClassVente.CreerVente, while till and payment changes run their own UPDATE
 * statements; database errors roll back, and every error is logged through ClassErreur.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Shared;

using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2 : Form
    {
        #region annuler ligne

        /// <summary>
        /// Reverses one sale line by recording a new sale with negated quantities, amounts and
        /// payment, all within one transaction, tagged with the reason typed by the user.
        /// </summary>
        private void AnnulerLigne(UltraGridRow rw)
        {
            // Reversal is allowed when the form was opened with modification rights or the user
            // level is 1 or lower.
            if (modifs || Class_user._niveau <= 1)
            {
                // This outer try catches anything thrown by the confirmation or the reason dialog,
                // logs it, and does not rethrow it.
                try
                {
                    // The prompt is built from the cells' displayed Text, not their Value.
                    // Answering No ends the method before any dialog or database work.
                    if (MessageBox.Show("CONTREPASSER LA LIGNE SELECTIONNEE : "
                        + rw.Cells["v_date"].Text + " "
                        + rw.Cells["v_libelle"].Text + " qté : "
                        + rw.Cells["v_qte"].Text + " montant : "
                        + rw.Cells["TTC"].Text + " €  réglé par "
                        + rw.Cells["mr_libelle"].Text, "CONFIRMATION",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        #region enregistrement du commentaire

                        string commentaire = "ANNUL";

                        // The dialog is shown modally. Only its commentaire property is read after
                        // it closes.
                        global::BraleZo.GestionCommerciale.caisse.ventes.FormCommentaireTicketContrepasse fr =
                            new global::BraleZo.GestionCommerciale.caisse.ventes.FormCommentaireTicketContrepasse();

                        // The reason is mandatory: closing the dialog or giving fewer than 5
                        // non-blank characters cancels the reversal before any database work
                        // starts.
                        if (fr.ShowDialog() != DialogResult.OK
                            || fr.commentaire.Trim().Length < 5)
                        {
                            MessageBox.Show(
                                "Vous devez absolument enregistrer la raison de votre contre-passation !\n" +
                                "Opération annulée ");
                            return;
                        }

                        // The reason is kept as typed, without trimming. It reaches CreerVente
                        // through the comment variable.
                        commentaire = fr.commentaire;

                        #endregion

                        #region déclarations variables

                        // A new ClassBD is built for this reversal from the connection settings
                        // held in Class_var, so no connection is shared with other actions on the
                        // form.
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                            Class_var.Get_serveur(), Class_var.Get_instance());

                        // This is assigned through the type name, so it is shared static state. It
                        // is set before the transaction starts, and bd.Trans and
                        // bd.Cmd.Transaction are attached later on the same object.
                        Norme.ClassVente.bd = bd;

                        // These neutral values are passed as they are to CreerVente. Only num_bl,
                        // nb_ligne, ttc, numero_ticket_fid and date_bl are changed later, and
                        // num_fac is passed by ref.
                        int sous_caisse_temp = 0;
                        bool remarque = false;
                        decimal valeur_cheque_cadeau = 0;
                        string oui_non_rembourse = "";
                        int facture_numero = 0;
                        bool ticket_eco = false;
                        long numero_ticket_fid = 0;
                        string comment = commentaire;

                        List<Norme.Class_ligne_vente> tab_lignes_vente = new List<Norme.Class_ligne_vente>();
                        List<Norme.Reglement> tab_reglements = new List<Norme.Reglement>();
                        int nb_ligne = 0;
                        decimal ttc = 0;

                        int num_fac = 0;
                        int num_bl = 0;

                        // Its value is copied into date_entree before CreerVente overwrites
                        // date_bl through its out parameter. date_entree therefore holds the time
                        // the variables were declared.
                        DateTime date_bl = DateTime.Now;

                        #endregion

                        try
                        {

                            // The transaction is opened on the connection and then attached to
                            // bd.Cmd. Every command sent through this ClassBD from here on,
                            // including those inside ClassArticle and CreerVente, joins the same
                            // transaction.
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            bd.Cmd.Transaction = bd.Trans;

                            // This stays 0 when the row has no ticket number. It is later passed
                            // to CreerVente as numero_ticket_fid.
                            long col_ticket = 0;

                            // This holds the sub-till sent to CreerVente. It is filled in the
                            // sub-till region below.
                            int compt_css_art_tempo = 0;

                            #region carburants non contrepassables

                            // This check runs after the transaction is opened; returning here
                            // leaves the transaction uncommitted and the finally block closes the
                            // connection.
                            string libelle_maj = rw.Cells["v_libelle"].Value.ToString().ToUpper();

                            // The label is upper-cased before matching. The first four prefixes
                            // are tested on the untrimmed label and the last four on the trimmed
                            // one.
                            if (libelle_maj.StartsWith("FUEL")
                                || libelle_maj.StartsWith("FOD")
                                || libelle_maj.StartsWith("GNR")
                                || libelle_maj.StartsWith("GAZOLE NON ROUTIER")
                                || libelle_maj.Trim().StartsWith("SANS PLOMB BLEU")
                                || libelle_maj.Trim().StartsWith("SP BLEU")
                                || libelle_maj.Trim().StartsWith("GAZOLE BLEU")
                                || libelle_maj.Trim().StartsWith("GO BLEU"))
                            {
                                MessageBox.Show("Une ligne contient du GNR ou carburant bleu. Vous ne pouvez pas contrepasser ces lignes , il faut resaisir la vente en négatif si vous souhaitez l'annuler !");
                                return;
                            }

                            #endregion

                            // Only lines with no invoice number are reversed; a line carrying
                            // v_fac only shows a message and nothing is added to tab_lignes_vente,
                            // so the commit that follows writes nothing.
                            if (rw.Cells["v_fac"].Value == null || rw.Cells["v_fac"].Value == DBNull.Value || rw.Cells["v_fac"].Value.ToString().Trim() == "")
                            {
                                #region creation vente

                                #region recup ticket de la grille
                                // A blank ticket cell leaves last_ticket at 0.
                                long last_ticket = 0;
                                // The displayed Text is tested before Value is converted, so a
                                // blank cell is never passed to Convert.ToInt64.
                                if (rw.Cells["v_ticket"].Text.Trim().Length > 0)
                                {

                                    last_ticket = Convert.ToInt64(rw.Cells["v_ticket"].Value);

                                    #region on le traite si diffrent du précedent

                                    // col_ticket starts at 0 and only this one row is handled, so
                                    // col_ticket always ends equal to the row's ticket number.
                                    if (last_ticket != col_ticket)
                                    {
                                        col_ticket = last_ticket;
                                    }
                                    #endregion
                                }
                                #endregion
                                #region autres valeurs du grid en commun quelques soit les lignes

                                // nb_ligne becomes 1. That is the line number of the only sale
                                // line built here.
                                nb_ligne += 1;

                                #region bl

                                // A null, DBNull or blank v_bl gives 0. num_bl is passed to
                                // CreerVente.
                                if (rw.Cells["v_bl"].Value != null && rw.Cells["v_bl"].Value != DBNull.Value && rw.Cells["v_bl"].Value.ToString().Trim() != "")
                                {
                                    num_bl = Convert.ToInt32(rw.Cells["v_bl"].Value.ToString());
                                }
                                else
                                {
                                    num_bl = 0;
                                }

                                #endregion

                                // The article is loaded by its v_art id through bd, so the read
                                // runs inside the open transaction. Only art_id and art_pruht are
                                // used from it.
                                ClassArticle article = new ClassArticle(Convert.ToInt32(rw.Cells["v_art"].Value),
                                    false, bd);
                                int art_id = article.art_id;

                                int ref_cial = 0;

                                #region FIDELITE

                                string num_idfid = "";

                                #endregion
                                #region calcul des qtes ... on met en negatif car c'est un remboursement

                                // A null, DBNull or blank v_ref gives 0 as ref_cial.
                                if (rw.Cells["v_ref"].Value == null || rw.Cells["v_ref"].Value == DBNull.Value || rw.Cells["v_ref"].Value.ToString().Trim() == "")
                                {
                                    ref_cial = 0;
                                }
                                else
                                {
                                    ref_cial = Convert.ToInt32(rw.Cells["v_ref"].Value.ToString());
                                }

                                string art_lib = rw.Cells["v_libelle"].Value.ToString();
                                // v_famille is converted with no blank check. A blank value throws
                                // FormatException, which the general catch below logs.
                                int fam_id = Convert.ToInt32(rw.Cells["v_famille"].Value.ToString());
                                // The grid quantity is negated so the new sale is a reversal: a
                                // line sold as 3 is re-recorded as -3, and the HT, VAT and
                                // discount amounts are negated the same way.
                                decimal qte_achat = -Convert.ToDecimal(rw.Cells["v_qte"].Value.ToString());
                                // The unit value comes from the article's art_pruht in the
                                // database, not from the grid.
                                decimal qte_valeur_unitaire = article.art_pruht;
                                decimal qte_montant_ht = -Convert.ToDecimal(rw.Cells["v_ht"].Value.ToString());
                                decimal qte_montant_tva = -Convert.ToDecimal(rw.Cells["v_tva"].Value.ToString());
                                // v_ctva is passed on as an integer code, not as a percentage
                                // amount.
                                int taux_tva = Convert.ToInt32(rw.Cells["v_ctva"].Value.ToString());
                                decimal montant_remise = 0;
                                // The presence test reads the "Remise" cell but the amount is
                                // taken from "v_remise"; both columns must exist in the grid or
                                // the indexer throws.
                                if (rw.Cells["Remise"].Value != null && rw.Cells["Remise"].Value.ToString().Trim() != "")
                                {
                                    montant_remise = -Convert.ToDecimal(rw.Cells["v_remise"].Value.ToString());
                                }

                                #endregion
                                #region gestion imputation

                                // A DBNull, null or blank v_imput gives imput_id 0.
                                int imput_id = 0;

                                if (rw.Cells["v_imput"].Value != DBNull.Value && rw.Cells["v_imput"].Value != null && rw.Cells["v_imput"].Value.ToString().Trim() != "")
                                {
                                    imput_id = Convert.ToInt32(rw.Cells["v_imput"].Value);
                                }
                                else
                                {
                                    imput_id = 0;
                                }

                                #endregion
                                #region gestion sous caisse

                                // The sub-till of the line is kept only when the sub-till option
                                // is enabled, meaning it is neither "N" nor blank; otherwise 0 is
                                // passed to CreerVente.
                                if (rw.Cells["v_sous_caisse"].Value != DBNull.Value && rw.Cells["v_sous_caisse"].Value != null && rw.Cells["v_sous_caisse"].Value.ToString().Trim() != "")
                                {
                                    // The option counts as enabled when it is neither "N" nor
                                    // blank, the same test used when changing tills.
                                    if (Class_params.option_sous_caisse != "N"
                                        && Class_params.option_sous_caisse.Trim() != "")
                                    {
                                        compt_css_art_tempo = Convert.ToInt32(rw.Cells["v_sous_caisse"].Value);
                                    }
                                    else
                                    {
                                        compt_css_art_tempo = 0;
                                    }
                                }
                                else
                                {
                                    compt_css_art_tempo = 0;
                                }
                                #endregion

                                // These fixed values are passed to Class_ligne_vente for every
                                // reversed line.
                                int art_ardp = -1;
                                int art_fidelite = 0;

                                // ttc is built from the negated HT and VAT, not from the TTC cell.
                                // Example: v_ht 30 and v_tva 6 make ttc -36.
                                ttc = ttc + qte_montant_ht + qte_montant_tva;

                                #region ajout de la ligne vente + reglement

                                // The label is trimmed and cut to at most 20 characters. The last
                                // argument is the unit price including tax. Example: a sale of 3
                                // with HT 30 and VAT 6 gives qte_achat -3 and amounts -30 and -6,
                                // so (-30 + -6) / -3 = 12. A quantity of 0 throws
                                // DivideByZeroException here, and the general catch logs it
                                // without committing.
                                Norme.Class_ligne_vente lv = new Norme.Class_ligne_vente(
                                    art_id,
                                    ref_cial,
                                    art_lib.Trim().Substring(0, Math.Min(art_lib.Trim().Length, 20)),
                                    fam_id,
                                    qte_achat,
                                    qte_valeur_unitaire,
                                    qte_montant_ht,
                                    qte_montant_tva,
                                    taux_tva,
                                    montant_remise,
                                    imput_id,
                                    art_ardp,
                                    art_fidelite,
                                    nb_ligne,
                                    bd,
                                    num_idfid,
                                    (qte_montant_ht + qte_montant_tva) / qte_achat);

                                tab_lignes_vente.Add(lv);

                                // A payment line is built only when v_modp is set, with the TTC
                                // cell negated; TTC 36 is recorded as -36. A line with no payment
                                // mode produces a sale with no payments.
                                if (rw.Cells["v_modp"].Value != null && rw.Cells["v_modp"].Value != DBNull.Value && rw.Cells["v_modp"].Value.ToString().Trim() != "")
                                {
                                    Norme.Reglement r =
                                        new Norme.Reglement(
                                           Convert.ToInt32(rw.Cells["v_modp"].Value),
                                            -Convert.ToDecimal(rw.Cells["TTC"].Value),
                                            rw.Cells["mr_libelle"].Text, false, 1, 0);
                                    tab_reglements.Add(r);
                                }

                                #endregion

                                #endregion
                                #endregion
                            }
                            else
                            {
                                MessageBox.Show("Traitement des factures non géré !");
                            }

                            #region enregistrement de la vente

                            // When the line was skipped because it has an invoice number,
                            // CreerVente is not called, yet the method still commits, shows the
                            // success message and calls Raz.
                            if (tab_lignes_vente.Count > 0)
                            {
                                // The reversed line's own ticket number is passed as
                                // numero_ticket_fid.
                                numero_ticket_fid = col_ticket;

                                // These are neutral values for the many optional CreerVente
                                // arguments. cloture, bord4 and couchette are overwritten through
                                // out parameters.
                                int cloture = 0;
                                int bord4 = 0;
                                long couchette = 0;
                                DateTime date_entree = date_bl;
                                int nbre_adulte = 0;
                                int nbre_enfant = 0;
                                // The same stock_vente_id goes to num_ticket_ecolo and to the
                                // static Norme.ClassVente.stockVenteId assigned just below.
                                int num_ticket_ecolo = Class_params.stock_vente_id;
                                List<Norme.Class_cheq_encaiss> cheq_encaiss = null;
                                int num_cli = 0;
                                string[] champs_perso = null;
                                int restit_facid = 0;
                                List<Norme.Class_menu> liste_menu = null;
                                Norme.Class_commande_menu commande_menu = null;
                                string resto_couvert = "";
                                int id_presta = 0;
                                decimal valeur_fdr = 0;
                                string zone_txt = "";
                                int ticket_perso_id = 0;
                                int cl_id = 0;
                                int iden_malad = 0;
                                int vta_id = 0;
                                int identifiant_contact = 0;
                                string sim = "";
                                string dmcs = "";
                                string ref_carnet_camping = "";

                                Norme.ClassVente.stockVenteId = Class_params.stock_vente_id;
                                // CreerVente runs inside the transaction opened above on the same
                                // ClassBD, set as Norme.ClassVente.bd. When it returns false the
                                // method leaves before Commit, and the finally block closes the
                                // connection without an explicit rollback.
                                if (!Norme.ClassVente.CreerVente(false, Class_user._id, caisse, compt_css_art_tempo, out date_bl,
                                    num_bl, num_cli, oui_non_rembourse, sous_caisse_temp, date_entree, remarque,
                                    valeur_cheque_cadeau, nbre_adulte, nbre_enfant, num_ticket_ecolo, tab_lignes_vente,
                                    tab_reglements, cheq_encaiss,
                                    champs_perso, restit_facid, liste_menu, commande_menu,
                                    resto_couvert, id_presta, ttc, valeur_fdr, facture_numero,
                                    zone_txt, ticket_perso_id, cl_id, iden_malad, ticket_eco,
                                    vta_id, identifiant_contact, sim, dmcs,
                                    numero_ticket_fid, comment,
                                    out cloture, out bord4, out couchette, ref num_fac, null, ref_carnet_camping))
                                {
                                    return;
                                }
                            }

                            #endregion

                            // The connection is closed here and again in finally. Calling Close on
                            // an already closed connection does nothing.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Modifications effectuées avec succès ! ");
                            // Raz runs only on this success path, not after an error or an early
                            // return.
                            Raz();

                        }
                        catch (DbException X)
                        {
                            // Database errors roll the transaction back; other exceptions only
                            // log, and the connection is still closed by the finally block.
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            RecupErreur.ClassErreur.Erreur(
                                "Erreur ! Opération annulée !\n" + X.ToString(),
                                Class_societe._nom_courant + " " + Program.maj);
                        }
                        catch (Exception X)
                        {
                            RecupErreur.ClassErreur.Erreur(
                                "Erreur ! Opération annulée !\n" + X.ToString(),
                                Class_societe._nom_courant + " " + Program.maj);
                        }
                        finally
                        {
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
                catch (Exception X)
                {
                    RecupErreur.ClassErreur.Erreur(X.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }


        }

        #endregion

        #region changer sous_caisse
        /// <summary>
        /// Moves every selected grid row, and the ticket it belongs to, to the till and sub-till
        /// chosen in the dialog, all in one transaction.
        /// </summary>
        private void Changer_sous_caisse()
        {
            // This uses the same rights rule as the reversal: the modifs flag or a user level of 1
            // or lower.
            if (modifs || Class_user._niveau <= 1)
            {
                try
                {

                    // The using block disposes the till dialog once the whole operation, database
                    // work included, has finished.
                    using (global::BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2 f = new global::BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2())
                    {

                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            // The target till, sub-till and sub-till label are read from the
                            // dialog's properties once OK is returned.
                            int new_caisse = f._caisse;
                            int new_sous_caisse = f._sous_caisse;
                            string commentsous_caisse = f._lib;

                            int num_selec = 0;

                            // This count covers every selected row, including rows with no ticket
                            // number that are skipped later. It is used only in the confirmation
                            // text.
                            foreach (UltraGridRow rw in ultraGrid1.Rows)
                            {
                                if (rw.Selected)
                                {
                                    num_selec += 1;
                                }
                            }

                            string conf = "Êtes vous sûr(e) de vouloir affecter les " + num_selec.ToString()
                            + " lignes sélectionnées à la caisse n° " + new_caisse.ToString();

                            // The sub-till number and label are added to the prompt only when the
                            // sub-till option is enabled.
                            if (Class_params.option_sous_caisse != "N"
                                && Class_params.option_sous_caisse.Trim() != "")
                            {
                                conf = conf + " : sous-caisse n° " + new_sous_caisse.ToString()
                                    + " [ " + commentsous_caisse + " ] ";
                            }

                            if (MessageBox.Show(conf, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Every ticket-level query is keyed on @ticket. rqt3 instead
                                // matches the per-article row by article, exact date and old till
                                // (@vcaisse).
                                string rqt = "update ticket set t_caisse=@caisse,t_sous_caisse=@sous_caisse where  t_numero=@ticket";
                                string rqt2 = "update vente set v_caisse=@caisse,v_sous_caisse=@sous_caisse  where v_ticket=@ticket ";
                                string rqt3 = "update vente_ardp set va_caisse=@caisse where  va_art=@art and va_date=@heure and va_caisse=@vcaisse";
                                string rqt4 = " update reglement set regl_caisse=@caisse,regl_sous_caisse=@sous_caisse " +
                              " where regl_ticket=@ticket ";
                                string rqt5 = "update remarque_vente set rv_caisse=@caisse,rv_sous_caisse=@sous_caisse  " +
                              " where rv_ticket=@ticket  ";
                                string rqt6 = " update cheque_cadeau set kdo_caisse_retour=@caisse,kdo_sous_caisse_retour=@sous_caisse" +
                              " where kdo_ticket_retour=@ticket";

                                // With the sub-till option off, only the till columns are updated
                                // on sales, payments, remarks and gift vouchers; the ticket still
                                // gets both columns.
                                if (Class_params.option_sous_caisse == "N"
                                  || Class_params.option_sous_caisse.Trim() == "")
                                {
                                    // rqt and rqt3 are reassigned to the same text they already
                                    // hold. Only rqt2 and rqt4 to rqt6 lose their sub-till column.
                                    rqt = "update ticket set t_caisse=@caisse,t_sous_caisse=@sous_caisse where  t_numero=@ticket";
                                    rqt2 = "update vente set v_caisse=@caisse  where v_ticket=@ticket ";
                                    rqt3 = "update vente_ardp set va_caisse=@caisse where  va_art=@art and va_date=@heure and va_caisse=@vcaisse";
                                    rqt4 = " update reglement set regl_caisse=@caisse  where regl_ticket=@ticket ";
                                    rqt5 = "update remarque_vente set rv_caisse=@caisse   where rv_ticket=@ticket  ";
                                    rqt6 = " update cheque_cadeau set kdo_caisse_retour=@caisse where kdo_ticket_retour=@ticket";
                                }


                                // A new ClassBD serves this change. Its single command is reused
                                // for all six queries.
                                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                    Class_var.Get_catalog(),
                                    Class_var.Get_serveur(), Class_var.Get_instance());

                                // All parameters are declared once up front so the same command
                                // can be reused for each query by changing only CommandText and
                                // values.
                                bd.AjouterParam("@art", DBNull.Value);
                                bd.AjouterParam("@heure", DBNull.Value);
                                // @vcaisse is fixed to the form's current till, and @caisse to the
                                // target till. @ticket, @art and @heure start as DBNull and are
                                // set for each row.
                                bd.AjouterParam("@vcaisse", caisse);
                                bd.AjouterParam("@caisse", new_caisse);
                                bd.AjouterParam("@sous_caisse", new_sous_caisse);
                                bd.AjouterParam("@ticket", DBNull.Value);

                                try
                                {
                                    // The transaction is attached to bd.Cmd before any update, so
                                    // the commit or rollback covers every selected row together.
                                    bd.Cmd.Connection.Open();
                                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                    bd.Cmd.Transaction = bd.Trans;

                                    // This call is made with the current user's id inside the
                                    // transaction, before the first update.
                                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                                    // The result is the total number of sales rows changed, summed
                                    // across tickets.
                                    int linenonnul = 0;

                                    // This starts at 0. A first selected row whose ticket number
                                    // is 0 therefore never runs the ticket-level updates.
                                    long num_ticket = 0;

                                    foreach (UltraGridRow rw in ultraGrid1.Rows)
                                    {
                                        if (rw.Selected)
                                        {
                                            if (rw.Cells["v_ticket"].Text.Trim().Length > 0)
                                            {
                                                // Rows are processed in grid order and the
                                                // ticket-level updates run only when the ticket
                                                // number changes, so consecutive rows of the same
                                                // ticket update the ticket tables once. Rows of one
                                                // ticket that are not adjacent repeat the same
                                                // updates, which is harmless since the values are
                                                // identical.
                                                if (num_ticket != Convert.ToInt64(rw.Cells["v_ticket"].Text))
                                                {
                                                    // The ticket number is parsed from the cell's
                                                    // displayed Text. A non-numeric Text throws, and the
                                                    // general catch logs it without committing.
                                                    num_ticket = Convert.ToInt64(rw.Cells["v_ticket"].Text);


                                                    // The sub-till value is reset for each new ticket
                                                    // because the previous ticket may have left it as
                                                    // DBNull.
                                                    bd.Cmd.Parameters["@sous_caisse"].Value = new_sous_caisse;
                                                    bd.Cmd.Parameters["@ticket"].Value = Convert.ToInt64(num_ticket);

                                                    bd.Cmd.CommandText = rqt;


                                                    // The ticket table always receives new_sous_caisse
                                                    // as chosen, because @sous_caisse was just reset for
                                                    // this ticket.
                                                    bd.Cmd.ExecuteNonQuery();

                                                    // The ticket table receives the raw sub-till number,
                                                    // 0 included; the other tables get NULL when the
                                                    // chosen sub-till is 0 or less.
                                                    if (new_sous_caisse <= 0)
                                                    {
                                                        bd.Cmd.Parameters["@sous_caisse"].Value = DBNull.Value;
                                                    }

                                                    bd.Cmd.CommandText = rqt2;

                                                    // Only updated sales rows are counted for the final
                                                    // message; ticket, payment, remark and voucher
                                                    // updates are not.
                                                    linenonnul += bd.Cmd.ExecuteNonQuery();



                                                    // The payments of the ticket move to the new till,
                                                    // and also to the sub-till when the option is
                                                    // enabled.
                                                    bd.Cmd.CommandText = rqt4;

                                                    bd.Cmd.ExecuteNonQuery();


                                                    // Remarks attached to the ticket move the same way.
                                                    bd.Cmd.CommandText = rqt5;
                                                    bd.Cmd.ExecuteNonQuery();

                                                    // Gift vouchers returned on this ticket have their
                                                    // return till moved, and their return sub-till when
                                                    // the option is enabled.
                                                    bd.Cmd.CommandText = rqt6;
                                                    bd.Cmd.ExecuteNonQuery();

                                                }

                                                // on modifie pour le coup les ventes à passer aux nouveaux paramètres
                                                bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(rw.Cells["v_art"].Value.ToString());
                                                // The per-article sales row is matched by article,
                                                // exact sale time and the current till, so it moves
                                                // only if it still sits on this form's till.
                                                bd.Cmd.Parameters["@heure"].Value = Convert.ToDateTime(rw.Cells["v_date"].Value);
                                                // Unlike the ticket-level updates, this runs for
                                                // every selected row that has a ticket number,
                                                // because each row has its own article and time.
                                                bd.Cmd.CommandText = rqt3;
                                                bd.Cmd.ExecuteNonQuery();

                                            }
                                            else
                                            {
                                                // A selected row with no ticket number is skipped
                                                // with a message, but the other rows are still
                                                // committed.
                                                MessageBox.Show("La ou les lignes ne contiennent pas de numero de ticket ... opération impossible");
                                            }
                                        }
                                    }

                                    // The commit happens even when some selected rows were skipped
                                    // for having no ticket number.
                                    bd.Trans.Commit();
                                    bd.Cmd.Connection.Close();
                                    MessageBox.Show("Modifications effectuées avec succès ! " + linenonnul.ToString() + " l" +
                                        "ignes modifiées.");

                                    Raz();
                                }
                                catch (DbException X)
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    RecupErreur.ClassErreur.Erreur(
                                        "Erreur ! Opération annulée !\n" + X.ToString(),
                                        Class_societe._nom_courant + " " + Program.maj);
                                }
                                catch (Exception X)
                                {
                                    RecupErreur.ClassErreur.Erreur(
                                        "Erreur ! Opération annulée !\n" + X.ToString(),
                                        Class_societe._nom_courant + " " + Program.maj);
                                }
                                finally
                                {
                                    bd.Cmd.Connection.Close();
                                }

                            }

                        }

                    }
                }
                catch (Exception X)
                {
                    RecupErreur.ClassErreur.Erreur(X.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }

            }
        }
        #endregion


        #region impression
        /// <summary>
        /// Prints the grid with 40-unit margins and a header holding the form title, the branch
        /// name when one is set, the print date and the company name.
        /// </summary>
        public void Imprimer()
        {
            try
            {
                // An empty grid does nothing and shows no message.
                if (ultraGrid1.Rows.Count != 0)
                {
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;

                    // The form's title becomes the document name and the centre of the header.
                    ultraGridPrintDocument1.DocumentName = Text;
                    string agencet = "";
                    // The branch suffix is added only when ag_id is positive. Example: a form
                    // titled Ventes at a branch named Nord gives "Ventes -- Nord".
                    if (Class_agence.ag_id > 0)
                    {
                        agencet = " -- " + Class_agence.ag_nom_courant;
                    }

                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName + agencet;
                    // The two leading line breaks move the right and left header texts down, below
                    // the level of the centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString() + "";
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    // The print dialog is tied to the grid document, so the printer chosen there
                    // is the one Print uses.
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The grid is switched to white backgrounds with no border before
                        // printing, and the form is then disposed, so these appearance changes
                        // never need restoring.
                        ultraGrid1.DisplayLayout.Appearance.BackColor = Color.White;
                        ultraGrid1.DisplayLayout.Appearance.BackColor2 = Color.White;
                        ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                        ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
                        ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
                        ultraGridPrintDocument1.Print();
                        // The form is disposed only after a print confirmed with OK. Cancelling
                        // the dialog leaves the form open and unchanged.
                        Dispose();
                    }
                }
            }
            catch (Exception X)
            {
                RecupErreur.ClassErreur.Erreur(X.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region excel
        /// <summary>
        /// Exports the grid exactly as displayed to the chosen .xlsx file; formulas are turned off
        /// so cells hold values.
        /// </summary>
        private void Excel()
        {
            try
            {
                // The suggested file name is the form title plus .xlsx, passed through
                // NormaliserNomFichier. Cancelling the dialog exports nothing.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    // The export overwrites nothing unless the user confirms the save dialog. The
                    // grid is exported as it is currently laid out.
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);

                }
            }
            catch (Exception X)
            {
                RecupErreur.ClassErreur.Erreur(X.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion
        #region change_mode de payement
        /// <summary>
        /// Changes the method of the payment on the active row. It only acts when that row is
        /// selected and belongs to band 1, the payment rows.
        /// </summary>
        private void Change_mode()
        {
            try
            {

                // With no active row, ActiveRow is null and this check throws. The outer catch
                // logs that as a cancelled change.
                if (ultraGrid1.ActiveRow.Selected
                    && ultraGrid1.ActiveRow.Band.Index == 1
                   )
                {
                    // The date, amount and previous method are read for the confirmation text.
                    // Only regl_id later selects the row to update.
                    DateTime regl_date = Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["regl_date"].Value);
                    decimal regl_montant = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["regl_montant"].Value);
                    string ancien_mode = ultraGrid1.ActiveRow.Cells["mr_libelle"].Value.ToString();
                    int id_ancien_mode = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["regl_mode"].Value);
                    int new_mode = 0;
                    string new_mode_lib = "";
                    int regl_ordre = 0;

                    // A blank regl_ordre leaves 0.
                    if (ultraGrid1.ActiveRow.Cells["regl_ordre"].Text.Trim().Length > 0)
                    {
                        regl_ordre = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["regl_ordre"].Value);
                    }


                    // The dialog receives the grid by reference along with the touch-screen
                    // setting. It is disposed when the using block ends.
                    using (Form_grille_mode_reglement fgm = new Form_grille_mode_reglement(true, Class_params.tactile,0, ref ultraGrid1))
                    {
                        if (fgm.ShowDialog() == DialogResult.OK)
                        { 
                            // If the dialog returns several payments, only the last one's method
                            // and label are kept.
                            foreach (Norme.Reglement reg in fgm.tab_regl)
                            {
                                // An empty tab_regl leaves new_mode at 0 and an empty label in the
                                // confirmation prompt.
                                new_mode = reg.mode;
                                new_mode_lib = reg.libelle;
                            }

                            // Example prompt: exchanging 25.00 € from one method to another shows
                            // both labels and the amount, both in the text and in the title.
                            if (MessageBox.Show("Êtes vous sûr(e) de vouloir échanger le règlement de : " + regl_montant.ToString() + " € en " + ancien_mode
                            + " pour : " + new_mode_lib + " ?", "ECHANGE " + ancien_mode + " CONTRE " + new_mode_lib, MessageBoxButtons.YesNo)
                              == DialogResult.Yes)
                            {

                                // A fresh ClassBD is created for this update alone.
                                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),
                                 Class_var.Get_catalog(),
                                 Class_var.Get_serveur(), Class_var.Get_instance());

                                try
                                {

                                    // ChargerUtilCour runs with the current user's id inside the
                                    // transaction, before the parameters are added and the update
                                    // runs.
                                    bd.Cmd.Connection.Open();
                                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                    bd.Cmd.Transaction = bd.Trans;

                                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                                    // Only @mode and @regl_id are used by the update; the other
                                    // parameters are set but not referenced by this query.
                                    bd.AjouterParam("@mode", new_mode);
                                    bd.AjouterParam("@anc_mode", id_ancien_mode);
                                    bd.AjouterParam("@regl_date", regl_date);
                                    bd.AjouterParam("@regl_montant", regl_montant);
                                    bd.AjouterParam("@regl_caisse", caisse);
                                    bd.AjouterParam("@regl_ordre", regl_ordre);
                                    // regl_id is the key of the single payment row, so exactly one
                                    // stored payment can change.
                                    bd.AjouterParam("@regl_id", Convert.ToInt64(ultraGrid1.ActiveRow.Cells["regl_id"].Value));

                                    bd.Cmd.CommandText = "update reglement set regl_mode=@mode where regl_id=@regl_id ";
                                    bd.Cmd.ExecuteNonQuery();

                                    // The commit covers only the single mode update.
                                    bd.Trans.Commit();
                                    bd.Cmd.Connection.Close();
                                }
                                catch (DbException X)
                                {
                                    bd.Trans.Rollback();
                                    bd.Cmd.Connection.Close();
                                    RecupErreur.ClassErreur.Erreur(X.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                }
                                catch (Exception X)
                                {
                                    RecupErreur.ClassErreur.Erreur(X.ToString(), Class_societe._nom_courant + " " + Program.maj);
                                }
                                finally
                                {
                                    bd.Cmd.Connection.Close();

                                }
                                // The grid reloads even when the update failed, so it shows what
                                // is actually stored.
                                Raz();


                            }
                        }
                    }

                }
            }
            catch (Exception X)
            {
                RecupErreur.ClassErreur.
                    Erreur("Opération changement de mode de reglement annulée!\n" + X.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        /// <summary>
        /// Opens FormVisuContrepasse for this form's till as a non-modal window.
        /// </summary>
        private void VentesContrePassees()
        {
            try
            {


                global::BraleZo.GestionCommerciale.caisse.ventes.FormVisuContrepasse fvct = new global::BraleZo.GestionCommerciale.caisse.ventes.FormVisuContrepasse(caisse);
                // The list is shown only if its constructor did not already dispose it, and it
                // opens inside the same MDI parent when there is one.
                if (!fvct.IsDisposed)
                {
                    if (MdiParent != null)
                    {
                        fvct.MdiParent = MdiParent;
                    }
                    // Show returns at once, so this method ends while the list stays open on its
                    // own.
                    fvct.Show();
                }

            }
            catch (Exception X)
            {
                RecupErreur.ClassErreur.
                    Erreur("Opération changement de mode de reglement annulée!\n" + X.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
