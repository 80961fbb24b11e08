/*
 * Refreshes a till's local fallback database from the central one, with one connection and one
 * transaction on each side. Maj checks the till, copies images and runs Charger, and opens no
 * connection unless Charger succeeds; it then counts pending offline rows and hands both handles
 * to Transfert_ventes. After a true transfer it empties the local per-session tables on every run
 * and the reference tables unless synchro is set, updates this till's counters, reloads reference
 * data under the same flag, rebuilds blocking codes and commits both sides. The reload reads dt_*
 * fields and dataset4 that this method does not fill, except dt_elem_promo. The fields synchro,
 * bloquant, recupVenteDeg, st_err, ficUtil and listeSeq_manquante are shared with the rest of the
 * class.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_maj_degrade : Form
    {
        /// <summary>
        /// Brings the local fallback database in line with the central one for this till. Returns
        /// true when the workstation is not a till, since there is nothing to do, and true after a
        /// full commit. Returns false when loading, the transfer or any later step fails.
        /// </summary>
        public bool Maj()
        {
            // Failures from TestCaisse through Transfert_ventes are caught by the outer handler at
            // the end of the method. Failures after a true transfer are caught by the inner
            // handler, which rolls back both transactions.
            try
            {
                // TestCaisse runs before the check below so that est_poste_caisse is current.
                // Images are copied, and central data is loaded, only for a till.
                TestCaisse();
                // For a workstation that is not a till, the method stops here: no images are
                // copied, nothing is loaded and no connection is opened.
                if (!Class_params.est_poste_caisse)
                    return true;
                // Images are copied before Charger runs, whatever Charger then returns, so a
                // failed load does not undo the copy.
                Copier_images();
                // If loading fails, no connection is opened and Maj returns false.
                if (Charger())
                {
                    // Declared without a value; exactly one of the two constructor calls below
                    // assigns it.
                    ClassBD BD_degrade;
                    // An empty or blank configured catalog falls back to the fixed catalog and
                    // instance names on the local server (".").
                    if (Class_var.GetCatalogDegrade().Trim().Length > 0)
                        BD_degrade = new ClassBD("sql", Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                    else
                        BD_degrade = new ClassBD("sql", "GESTION_DEGRADE", ".", "SQLEXPRESS2008");
                    // Each database gets its own connection and transaction, and each command is
                    // bound to its transaction so every later statement joins it.
                    BD_degrade.Cmd.Connection.Open();
                    BD_degrade.Trans = BD_degrade.Cmd.Connection.BeginTransaction();
                    BD_degrade.Cmd.Transaction = BD_degrade.Trans;

                    // The central handle takes the configured database type, catalog, server and
                    // instance. The local handle above is always built with the "sql" type.
                    ClassBD BD_distant = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    BD_distant.Cmd.Connection.Open();
                    BD_distant.Trans = BD_distant.Cmd.Connection.BeginTransaction();
                    BD_distant.Cmd.Transaction = BD_distant.Trans;


                    // Counts are taken before the transfer so they reflect what was pending
                    // offline when the update started.
                    BD_degrade.Cmd.CommandText = " select count(1)  from vente";
                    BD_degrade.DataAdapter.SelectCommand = BD_degrade.Cmd;
                    // count(1) comes back as an int on SQL Server, so the direct (Int32) unboxing
                    // matches here and in the two counts below. Setting SelectCommand has no
                    // effect on ExecuteScalar, which runs the command directly.
                    int nb_vte_deg = (Int32)BD_degrade.Cmd.ExecuteScalar();

                    BD_degrade.Cmd.CommandText = " select count(1)  from reglement";
                    BD_degrade.DataAdapter.SelectCommand = BD_degrade.Cmd;
                    // nb_vte_deg and nb_reg_deg are only read by the check that clears bloquant.
                    int nb_reg_deg = (Int32)BD_degrade.Cmd.ExecuteScalar();


                    BD_degrade.Cmd.CommandText = " select count(1)  from mvt_caisse";
                    BD_degrade.DataAdapter.SelectCommand = BD_degrade.Cmd;
                    // bloquant is cleared only when the local vente, reglement and mvt_caisse
                    // tables are all empty, that is, when no offline activity was waiting to be
                    // sent. Any row in any of the three leaves it as it was.
                    if ((Int32)BD_degrade.Cmd.ExecuteScalar() == 0 && nb_vte_deg == 0 && nb_reg_deg == 0)
                        bloquant = false;

                    // Both handles go in with their transactions already open, so whatever the
                    // transfer runs through their commands belongs to the same two transactions as
                    // the wipe and reload below. Local sales are cleared only after the transfer
                    // returns true. When it returns false nothing below runs, the local rows stay
                    // where they are, and with recupVenteDeg set the application exits.
                    if (Transfert_ventes(ref BD_degrade, ref BD_distant))
                    {
                        // Exceptions raised from here on stop at this block's catch and never
                        // reach the outer handler. A failure during the wipe, the counter update
                        // or the reload is therefore reported with the update message, not the
                        // generic one.
                        try
                        {
                            // Deletes run detail rows before their header rows (elem_devis before
                            // devis, the menu article rows before the menu rows, elem_promo before
                            // promotion, ref_article and prix_vente before article). A new table
                            // must be placed before any table it refers to, or its delete may be
                            // refused.
                            BD_degrade.Cmd.CommandText = "delete from elem_devis ";
                            // elem_devis and devis are emptied in both modes, detail first.
                            // Neither is refilled by this method, so the local copy holds no devis
                            // rows afterwards.
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from devis ";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // famille_majo and majoration_divers are emptied only in full
                                // mode. The full-mode reload puts them back at its very end, from
                                // dt_fam_majo and dt_majo_divers.
                                BD_degrade.Cmd.CommandText = "delete from famille_majo ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from majoration_divers ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }

                            // vente_pompe_vendeur is emptied on every run and is not refilled in
                            // this method.
                            BD_degrade.Cmd.CommandText = "delete from vente_pompe_vendeur ";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // In full mode param_api is refilled from dt_param_zotspot and
                                // points_article from dt_points_article, both by bulk copy late in
                                // the reload.
                                BD_degrade.Cmd.CommandText = "delete from param_api ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from points_article ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }

                            // passage_client is emptied on every run and is not refilled in this
                            // method.
                            BD_degrade.Cmd.CommandText = "delete from passage_client ";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            // With synchro set, only sales, tickets, cash movements and other
                            // per-session rows are cleared, and the reference data (articles,
                            // prices, customers, settings) stays in place. The matching reload
                            // further down is skipped under the same flag, so the two must stay
                            // guarded alike.
                            if (!synchro)
                            {
                                // Each table in this group comes back in the full-mode reload.
                                // client_gnr comes right after personne, famille_exclue_2_total
                                // among the first tables, and util_acces, param_vente_vendeur and
                                // article_challenge near the end.
                                BD_degrade.Cmd.CommandText = "delete from client_gnr ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from util_acces ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from famille_exclue_2_total ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from param_vente_vendeur";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from article_challenge";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            // vente_vendeur, the menu orders, the tag transactions,
                            // cheque_encaiss, points_fidelite, registre_carb, totalisateur and
                            // billetage are per-session data. They are cleared even with synchro
                            // set.
                            BD_degrade.Cmd.CommandText = "delete from vente_vendeur";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // These five come back in full mode: commentaire_article,
                                // majoration and majoration_jour_divers by bulk copy,
                                // image_article row by row, and points_fidelite_famille from
                                // dataset4.
                                BD_degrade.Cmd.CommandText = "delete from commentaire_article";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from points_fidelite_famille";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from image_article";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from majoration";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from majoration_jour_divers";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            // These three menu-order tables are per-session and are not refilled
                            // in this method.
                            BD_degrade.Cmd.CommandText = "delete from commande_menu_menu_article";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from commande_menu_menu";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from commande_menu";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // In full mode the menu structure is emptied from article_rub_menu
                                // up to rubrique_menu_general. The reload inserts the same four
                                // tables in the opposite order.
                                BD_degrade.Cmd.CommandText = "delete from article_rub_menu";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from rubrique_menu_specifiquel";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from prod_fam_rubrique_menu_general ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from rubrique_menu_general ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // parametrage is emptied here only in full mode. Its reload
                                // further down runs its own delete first, and a synchro run leaves
                                // the table untouched.
                                BD_degrade.Cmd.CommandText = "delete from parametrage";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            // transaction_tag_melverio holds per-session rows and is not refilled
                            // in this method.
                            BD_degrade.Cmd.CommandText = "delete from transaction_tag_melverio";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // The link table is emptied before the categories. The reload
                                // inserts categories first, then links, then reference_gm.
                                BD_degrade.Cmd.CommandText = "delete from liaison_categorie_melverio";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from categorie_melverio";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from reference_gm";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            BD_degrade.Cmd.CommandText = "delete from cheque_encaiss";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // prop_vetement, couleur and taille come back in full mode by bulk
                                // copy.
                                BD_degrade.Cmd.CommandText = "delete from prop_vetement";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from couleur";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from taille";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            BD_degrade.Cmd.CommandText = "delete from points_fidelite";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            if (!synchro)
                            {
                                // The group tables are emptied children first, with groupe_vente
                                // last. The reload takes groupe_vente, produit_groupe,
                                // famille_groupe and fournisseur_groupe from dataset4 in the
                                // opposite order, and AUTRE_groupe later as autre_groupe.
                                BD_degrade.Cmd.CommandText = "delete from config_panel_vente";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from produit_groupe";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from famille_groupe";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from fournisseur_groupe";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from AUTRE_groupe";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from groupe_vente";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            BD_degrade.Cmd.CommandText = "delete from registre_carb";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // elem_offre is emptied before offre_cadeau. The reload inserts
                                // the offers first, one row at a time, then their article lines.
                                BD_degrade.Cmd.CommandText = "delete from elem_offre";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from offre_cadeau";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }

                            // totalisateur and billetage are per-session tables. billetage is
                            // emptied once more after compl_billetage further down.
                            BD_degrade.Cmd.CommandText = "delete from totalisateur";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            BD_degrade.Cmd.CommandText = "delete from billetage";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            if (!synchro)
                            {
                                // prop_ardp is reference data, reloaded as PROP_ARDP in full mode.
                                // vente_ardp is emptied on every run.
                                BD_degrade.Cmd.CommandText = "delete from prop_ardp";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            BD_degrade.Cmd.CommandText = "delete from vente_ardp";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            // Sales, delivery notes, payments, cash movements, duplicates, totals
                            // and tickets go in every run. By now they have been sent to the
                            // central database by the transfer above.
                            BD_degrade.Cmd.CommandText = "delete from vente";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            // elem_bl_vente is emptied before bon_liv_vente, detail before header.
                            BD_degrade.Cmd.CommandText = "delete from elem_bl_vente";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            BD_degrade.Cmd.CommandText = "delete from bon_liv_vente";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            // reglement and mvt_caisse, together with vente above, are the three
                            // tables counted before the transfer to decide bloquant.
                            BD_degrade.Cmd.CommandText = "delete from reglement";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from mvt_caisse";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            // compl_billetage is emptied before billetage.
                            BD_degrade.Cmd.CommandText = "delete from compl_billetage";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from billetage";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            // duplicata_ticket, the two encaissement totals and commentaire_ticket
                            // are emptied before ticket.
                            BD_degrade.Cmd.CommandText = "delete from duplicata_ticket";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from montant_total_encaissement";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from total_encaissement";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from commentaire_ticket";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from ticket";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            // sous_caisse is emptied on every run, after ticket. It is refilled
                            // only in the full-mode reload, from dt_sous_caisse.
                            BD_degrade.Cmd.CommandText = "delete from sous_caisse";
                            BD_degrade.Cmd.ExecuteNonQuery();

                            // Full reference wipe, run only without synchro. It ends with
                            // fournisseur, personne, agence and stock after the tables that point
                            // to them.
                            if (!synchro)
                            {
                                // param_divers and caisse open the full wipe. The reload puts
                                // param_divers back first and caisse just before sous_caisse.
                                BD_degrade.Cmd.CommandText = "delete from param_divers";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from caisse";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // elem_promo goes before promotion. elem_lot, stock_article,
                                // prix_vente, remise_client and ref_article go before article.
                                BD_degrade.Cmd.CommandText = "delete from elem_promo";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from promotion";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from elem_lot";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from stock_article";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from prix_vente";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from remise_client";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from ref_article";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from article";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // The tables that article points to are emptied after it: unite,
                                // conditionnement, famille, groupe and tva.
                                BD_degrade.Cmd.CommandText = "delete from unite";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from conditionnement";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from famille";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from groupe";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from tva";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // fournisseur and info_conso follow. info_conso is not refilled in
                                // this method.
                                BD_degrade.Cmd.CommandText = "delete from fournisseur";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from info_conso";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // Vehicle data goes from famille_aut_vehicule and vehicule_cli
                                // down to veh_type, veh_modele and veh_marque. The reload inserts
                                // marque, modele and type, then vehicule_cli.
                                BD_degrade.Cmd.CommandText = "delete from famille_aut_vehicule";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from vehicule_cli";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from veh_type";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from veh_modele";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from veh_marque";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // liste_noire, client_credit and client_fidele are emptied before
                                // personne. client_fidele is not refilled in this method.
                                BD_degrade.Cmd.CommandText = "delete from liste_noire";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from client_credit";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from client_fidele";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from personne";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from agence";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from stock";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // famille_immo ends the full wipe and is refilled in full mode
                                // from dt_famille_immo.
                                BD_degrade.Cmd.CommandText = "delete from famille_immo";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }
                            // The ticket tables and the two encaissement totals are emptied a
                            // second time here, in both modes.
                            BD_degrade.Cmd.CommandText = "delete from total_encaissement";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from montant_total_encaissement";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from commentaire_ticket";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = "delete from ticket";
                            BD_degrade.Cmd.ExecuteNonQuery();
                            if (!synchro)
                            {
                                // mode_reglement and vendeur are refilled in full mode:
                                // mode_reglement right after sous_caisse and vendeur near the end.
                                BD_degrade.Cmd.CommandText = "delete from mode_reglement";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from vendeur";
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }

                            // User reset happens once per marker file: all users except id 0 are
                            // removed and util_cour points back to id 0, then the file is created
                            // so later runs skip this block. Deleting the file makes the next full
                            // update reset the users again.
                            if (!synchro && !File.Exists(ficUtil))
                            {
                                // CommandTimeout stays at 1000 seconds on this command for every
                                // statement that follows in this run, not only the two below.
                                BD_degrade.Cmd.CommandTimeout = 1000;
                                BD_degrade.Cmd.CommandText = "update util_cour set uc_id=0";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                BD_degrade.Cmd.CommandText = "delete from utilisateur where util_id>0";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // The marker file is written to disk at once, outside both
                                // transactions. It stays even if the update later rolls back, and
                                // the next full runs then skip the user reset.
                                File.Create(ficUtil);
                            }
                            // Reads this till's counters from the central database through its
                            // open transaction. Only rows for Class_params.num_poste come back.
                            BD_distant.Cmd.CommandText = "select * from compteur where c_poste=@c_poste order by c_poste asc";
                            // Class_params.num_poste is the same till number used further down to
                            // keep only this till's local counter rows.
                            BD_distant.AjouterParam("@c_poste", Class_params.num_poste);
                            DataTable dt_cp = new DataTable();
                            BD_distant.DataAdapter.SelectCommand = BD_distant.Cmd;
                            // dt_cp is a fresh table, so it holds only the rows read here.
                            BD_distant.DataAdapter.Fill(dt_cp);

                            // Upsert of this till's counter row. It inserts when no row matches
                            // both poste and agence; otherwise it updates only while the local
                            // c_num_vente is not above the central one, so the sale counter never
                            // goes backwards. Example: local 120 and central 118 leaves the row at
                            // 120, while central 125 moves ticket, sale, both signatures and
                            // licence to the central values. The update branch leaves the
                            // reglement and encaissement columns alone; the next two statements
                            // handle them.
                            string req_maj_compteur = "if not exists (select c_poste from compteur where c_poste=@c_poste and c_agence=@c_agence ) " +
                                "insert into compteur (c_agence,c_poste,c_licence" +
                                                                        ",c_num_ticket,c_signature_ticket,c_num_vente,c_signature_vente " +
                                                                        ",c_num_reglement,c_signature_reglement" +
                                                                        ",c_num_encaissement,c_signature_encaissement " +
                                                                        " ) " +
                                " values (@c_agence, @c_poste, @c_licence" +
                                                   ", @c_num_ticket, @c_signature_ticket, @c_num_vente, @c_signature_vente " +
                                                   ",@c_num_reglement,@c_signature_reglement " +
                                                   ",@c_num_encaissement,@c_signature_encaissement " +
                                                   " ) " +
                                " else " +
                                " update compteur " +
                                " set c_num_ticket=@c_num_ticket , c_signature_ticket=@c_signature_ticket , c_num_vente=@c_num_vente " +
                                ",c_signature_vente=@c_signature_vente " +
                                ",c_licence=@c_licence " +
                                " where c_agence=@c_agence and c_poste=@c_poste and c_num_vente<=@c_num_vente ";

                            // Raises the payment counter only when the central value is strictly
                            // higher. Example: local 40 and central 40 leaves the row untouched,
                            // and local 40 with central 43 sets it to 43 along with its signature.
                            // This filters on c_poste alone, not on agence.
                            string req_maj_compteur_reg = "update compteur " +
                               " set c_num_reglement=@c_num_reglement , c_signature_reglement=@c_signature_reglement " +
                               " where  c_poste=@c_poste and c_num_reglement<@c_num_reglement ";
                            // Same rule for the cash-in counter: it is updated only when the
                            // central value is strictly higher, so an equal or lower central
                            // number never replaces the local one.
                            string req_maj_compteur_encaiss = "update compteur " +
                               " set c_num_encaissement=@c_num_encaissement , c_signature_encaissement=@c_signature_encaissement " +
                               " where  c_poste=@c_poste and c_num_encaissement<@c_num_encaissement ";

                            // Parameters are declared once as DBNull so the loop only assigns
                            // values. The same names serve all three counter statements, and each
                            // statement uses only the ones it names.
                            BD_degrade.AjouterParam("@c_num_ticket", DBNull.Value);
                            BD_degrade.AjouterParam("@c_signature_ticket", DBNull.Value);
                            BD_degrade.AjouterParam("@c_num_vente", DBNull.Value);
                            BD_degrade.AjouterParam("@c_signature_vente", DBNull.Value);
                            BD_degrade.AjouterParam("@c_agence", DBNull.Value);
                            BD_degrade.AjouterParam("@c_poste", DBNull.Value);
                            BD_degrade.AjouterParam("@c_licence", DBNull.Value);

                            // One pass per central counter row, normally the single row of this
                            // till. If the central database holds no row, no counter is written
                            // locally, and the delete below then removes every local counter row.
                            foreach (DataRow dr in dt_cp.Rows)
                            {
                                // Values are replaced in place. This works only because the seven
                                // parameters were declared just above under these exact names.
                                BD_degrade.Cmd.Parameters["@c_num_ticket"].Value = dr["c_num_ticket"];
                                BD_degrade.Cmd.Parameters["@c_signature_ticket"].Value = dr["c_signature_ticket"];
                                BD_degrade.Cmd.Parameters["@c_num_vente"].Value = dr["c_num_vente"];
                                BD_degrade.Cmd.Parameters["@c_signature_vente"].Value = dr["c_signature_vente"];
                                // c_agence comes from the central row, so the insert-or-update
                                // matches local rows by the central agence and this till's poste.
                                BD_degrade.Cmd.Parameters["@c_agence"].Value = dr["c_agence"];
                                BD_degrade.Cmd.Parameters["@c_poste"].Value = dr["c_poste"];
                                BD_degrade.Cmd.Parameters["@c_licence"].Value = dr["c_licence"];



                                // The reglement and encaissement values come from the same central
                                // row as the ticket and sale values above, and all three
                                // statements run for that row before the next one.
                                BD_degrade.AjouterParam("@c_num_reglement", dr["c_num_reglement"]);
                                BD_degrade.AjouterParam("@c_signature_reglement", dr["c_signature_reglement"]);
                                BD_degrade.AjouterParam("@c_num_encaissement", dr["c_num_encaissement"]);
                                BD_degrade.AjouterParam("@c_signature_encaissement", dr["c_signature_encaissement"]);

                                // The upsert runs first. When it inserts, the row already carries
                                // the central reglement and encaissement values, so the two
                                // strict-less-than updates that follow change nothing. Example: a
                                // central 43 stored by the insert fails the test 43<43.
                                BD_degrade.Cmd.CommandText = req_maj_compteur;
                                BD_degrade.Cmd.ExecuteNonQuery();

                                BD_degrade.Cmd.CommandText = req_maj_compteur_reg;
                                BD_degrade.Cmd.ExecuteNonQuery();

                                BD_degrade.Cmd.CommandText = req_maj_compteur_encaiss;
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }


                            // Keeps only this till's counter rows in the local database. @c_poste
                            // is set to this till's number first because, when the central query
                            // returns no rows, it still holds DBNull from the declaration above.
                            // "c_poste<>NULL" is never true in SQL, so nothing would be deleted.
                            BD_degrade.Cmd.CommandText = "delete from compteur where c_poste<>@c_poste";
                            BD_degrade.AjouterParam("@c_poste", Class_params.num_poste);
                            BD_degrade.Cmd.ExecuteNonQuery();

                            if (!synchro)
                            {
                                // Reload order is the reverse of the delete order: parent tables
                                // (tva, groupe, famille, unite, conditionnement) go in before
                                // article, and article before ref_article, prix_vente and
                                // elem_lot. Promotion goes in before elem_promo.
                                BD_degrade.RemplaceBulkCopy(dt_param_divers, "param_divers", true);
                                BD_degrade.RemplaceBulkCopy(dt_fam_exclu, "famille_exclue_2_total", true);
                                BD_degrade.RemplaceBulkCopy(dt_fam_excl_rech, "famille_exclue_recherche_vente", true);

                                BD_degrade.RemplaceBulkCopy(dt_couleur, "couleur", true);
                                BD_degrade.RemplaceBulkCopy(dt_taille, "taille", true);

                                BD_degrade.RemplaceBulkCopy(dt_prop_ardp, "PROP_ARDP", true);

                                BD_degrade.RemplaceBulkCopy(dt_plan_comptable, "plan_comptable", true);
                                BD_degrade.RemplaceBulkCopy(dt_fourn, "FOURNISSEUR", true);
                                BD_degrade.RemplaceBulkCopy(dt_famille_immo, "famille_immo", true);

                                // Personne is loaded before client_gnr, client_credit, liste_noire
                                // and vehicule_cli, which follow it.
                                BD_degrade.BulkCopy(dt_personne, "PERSONNE", true);
                                // client_gnr follows personne directly, before the users and the
                                // customer tables.
                                BD_degrade.BulkCopy(dt_cli_gnr, "client_gnr", true);



                                // Inserts the user only when neither its id nor its login exists
                                // locally; otherwise it updates by util_id. If the login already
                                // belongs to a different local id, the update matches no row, and
                                // that user is neither inserted nor updated. Example: central id 5
                                // with login L, local id 7 with login L. util_pers is written only
                                // on insert.
                                BD_degrade.Cmd.CommandText = "if not exists (select util_id from utilisateur where (util_id=@util_id or util_login=@util_login)) " +
    " insert into utilisateur(util_id,util_login,util_pass,util_niveau,util_pers,util_majo) " +
    " values (@util_id,@util_login,@util_pass,@util_niveau,@util_pers,@util_majo) " +
    " else " +
    " update utilisateur set util_login=@util_login,util_pass=@util_pass,util_niveau=@util_niveau,util_majo=@util_majo " +
    " where util_id=@util_id";

                                // The six user parameters are declared once as DBNull and given
                                // values inside the loop. The insert-or-update text stays the same
                                // for every row.
                                BD_degrade.AjouterParam("@util_id", DBNull.Value);
                                BD_degrade.AjouterParam("@util_login", DBNull.Value);
                                BD_degrade.AjouterParam("@util_pass", DBNull.Value);
                                BD_degrade.AjouterParam("@util_niveau", DBNull.Value);
                                BD_degrade.AjouterParam("@util_pers", DBNull.Value);
                                BD_degrade.AjouterParam("@util_majo", DBNull.Value);
                                // An empty dt_utilisateur writes no user. The local table then
                                // keeps what the one-time reset or earlier runs left in it.
                                foreach (DataRow dr3 in dt_utilisateur.Rows)
                                {
                                    // util_id and util_niveau go through Int16. A value outside
                                    // -32768..32767, or a non-numeric one, throws here, and that
                                    // rolls back the whole update.
                                    BD_degrade.Cmd.Parameters["@util_id"].Value = Convert.ToInt16(dr3["util_id"].ToString());
                                    // Login and password go through ToString, so a DBNull in the
                                    // central row is stored as an empty string, not NULL.
                                    BD_degrade.Cmd.Parameters["@util_login"].Value = dr3["util_login"].ToString();
                                    BD_degrade.Cmd.Parameters["@util_pass"].Value = dr3["util_pass"].ToString();
                                    BD_degrade.Cmd.Parameters["@util_niveau"].Value = Convert.ToInt16(dr3["util_niveau"].ToString());
                                    // A blank or whitespace-only util_pers is stored as NULL
                                    // rather than as an empty string.
                                    if (dr3["util_pers"].ToString().Trim() != "")
                                        BD_degrade.Cmd.Parameters["@util_pers"].Value = dr3["util_pers"].ToString();
                                    else
                                        BD_degrade.Cmd.Parameters["@util_pers"].Value = DBNull.Value;

                                    // util_majo is passed as read, so a DBNull stays NULL.
                                    BD_degrade.Cmd.Parameters["@util_majo"].Value = dr3["util_majo"];

                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }
                                // A failure on this table only shows a message. The remaining
                                // loads and the final commit still run, so the local copy can lack
                                // these rows until the next full update.
                                try
                                {
                                    BD_degrade.RemplaceBulkCopy(dt_societe, "societe", true);
                                }
                                catch (Exception exc3)
                                {

                                    MessageBox.Show("Problème maj société");
                                }

                                try
                                {
                                    // client_credit, and liste_noire after it, go in once personne
                                    // is already loaded above.
                                    BD_degrade.BulkCopy(dt_client_credit, "client_credit", true);
                                }
                                catch (Exception exc3)
                                {

                                    MessageBox.Show("Problème maj client credit");
                                }
                                try
                                {
                                    BD_degrade.RemplaceBulkCopy(dt_liste_noire, "liste_noire", true);
                                }
                                catch (Exception exc3)
                                {

                                    MessageBox.Show("Problème maj liste noire");
                                }
                                // The vehicle brand, model and type loads continue silently on
                                // failure. Only vehicule_cli shows a message.
                                try
                                {
                                    // Brand, model and type go in before vehicule_cli, the reverse
                                    // of the wipe order.
                                    BD_degrade.BulkCopy(dt_veh_marque, "veh_marque", true);
                                }
                                catch (Exception exc3)
                                {
                                }
                                try
                                {
                                    BD_degrade.BulkCopy(dt_veh_modele, "veh_modele", true);
                                }
                                catch (Exception exc3)
                                {
                                }
                                try
                                {
                                    BD_degrade.BulkCopy(dt_veh_type, "veh_type", true);
                                }
                                catch (Exception exc3)
                                {
                                }
                                try
                                {
                                    BD_degrade.BulkCopy(dt_vehicule_cli, "vehicule_cli", true);
                                }
                                catch (Exception exc3)
                                {
                                    MessageBox.Show("Problème maj vehicule cli");
                                }

                                // TVA, stock, agence, groupe, famille, conditionnement and unite
                                // are loaded before article. stock_article comes after both stock
                                // and article.
                                BD_degrade.BulkCopy(dt_tva, "TVA", true);
                                BD_degrade.BulkCopy(dt_stock, "stock", true);
                                BD_degrade.BulkCopy(dt_agence, "agence", true);
                                BD_degrade.BulkCopy(dt_groupe, "groupe", true);
                                BD_degrade.BulkCopy(dt_famille, "famille", true);
                                BD_degrade.BulkCopy(dt_conditionnement, "conditionnement", true);

                                BD_degrade.BulkCopy(dt_unite, "unite", true);
                                BD_degrade.BulkCopy(dt_article, "article", true);
                                BD_degrade.BulkCopy(dt_stock_article, "stock_article", true);
                                // famille_aut_vehicule goes in after the vehicle tables and the
                                // families. remise_client goes in after client_credit and article.
                                BD_degrade.BulkCopy(dt_famille_aut_vehicule, "famille_aut_vehicule", true);
                                BD_degrade.BulkCopy(dt_remise_client, "remise_client", true);
                                BD_degrade.BulkCopy(dt_ref_article, "ref_article", true);
                                BD_degrade.BulkCopy(dt_prix_vente, "prix_vente", true);
                                BD_degrade.BulkCopy(dt_elem_lot, "elem_lot", true);
                                // promotion precedes elem_promo, whose rows are read just below.
                                BD_degrade.BulkCopy(dt_promotion, "promotion", true);

                                // elem_promo is read from the central database at this point,
                                // through its transaction, just before it is bulk-loaded.
                                BD_distant.Cmd.CommandText = " select * from elem_promo  ";
                                BD_distant.DataAdapter.SelectCommand = BD_distant.Cmd;
                                // The adapter fills dt_elem_promo through the open central
                                // transaction. It is the only reference table this method reads
                                // from the central database itself.
                                BD_distant.DataAdapter.Fill(dt_elem_promo);

                                BD_degrade.BulkCopy(dt_elem_promo, "elem_promo", true);
                                // caisse goes before sous_caisse, and mode_reglement follows.
                                BD_degrade.BulkCopy(dt_caisse, "caisse", true);
                                BD_degrade.BulkCopy(dt_sous_caisse, "sous_caisse", true);
                                BD_degrade.BulkCopy(dt_mode_reglement, "mode_reglement", true);

                                // groupe_vente goes first among the dataset4 group tables, before
                                // the product, family and supplier groups. autre_groupe follows
                                // later in the reload.
                                BD_degrade.BulkCopy(dataset4.groupe_vente, "groupe_vente", true);
                                BD_degrade.BulkCopy(dataset4.produit_groupe, "produit_groupe", true);
                                BD_degrade.BulkCopy(dataset4.famille_groupe, "famille_groupe", true);
                                BD_degrade.BulkCopy(dataset4.fournisseur_groupe, "fournisseur_groupe", true);

                                // config_panel_vente and prop_vetement go in by bulk copy between
                                // the group tables and the menu tables.
                                BD_degrade.BulkCopy(dt_config_panel_vente, "config_panel_vente", true);

                                BD_degrade.BulkCopy(dt_prop_vetement, "prop_vetement", true);

                                // rubrique_menu_general goes in first and article_rub_menu last,
                                // the reverse of the wipe.
                                BD_degrade.BulkCopy(dt_rubrique_menu_general, "rubrique_menu_general", true);
                                BD_degrade.BulkCopy(dt_prod_fam_rubrique_menu_general, "prod_fam_rubrique_menu_general", true);
                                BD_degrade.BulkCopy(dt_rubrique_menu_specifiquel, "rubrique_menu_specifiquel", true);
                                BD_degrade.BulkCopy(dt_article_rub_menu, "article_rub_menu", true);


                                BD_degrade.BulkCopy(dt_points_article, "points_article", true);
                                // param_api is filled from dt_param_zotspot. The source name
                                // differs, but the target is the table emptied in the wipe.
                                BD_degrade.BulkCopy(dt_param_zotspot, "param_api", true);

                                // Gift offers are inserted before their article lines, one insert
                                // per row; the parameters are created once and their values
                                // replaced on each pass.
                                BD_degrade.Cmd.CommandText = " insert into offre_cadeau  (oc_id,oc_util,oc_debut,oc_fin,oc_montant,oc_famille," +
                                                             " oc_famille_imput,oc_libelle) " +
                                                             " values (@oc_id,@oc_util,@oc_debut,@oc_fin,@oc_montant,@oc_famille," +
                                                             " @oc_famille_imput,@oc_libelle)";
                                // The eight offer parameters are declared as DBNull before the
                                // loop, and only their values change for each row.
                                BD_degrade.AjouterParam("@oc_id", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_util", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_debut", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_fin", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_montant", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_famille", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_famille_imput", DBNull.Value);
                                BD_degrade.AjouterParam("@oc_libelle", DBNull.Value);
                                // One insert per offer row. An empty dt_offres leaves offre_cadeau
                                // empty after the wipe.
                                foreach (DataRow dr1 in dt_offres.Rows)
                                {
                                    BD_degrade.Cmd.Parameters["@oc_id"].Value = dr1["oc_id"];
                                    BD_degrade.Cmd.Parameters["@oc_util"].Value = dr1["oc_util"];
                                    BD_degrade.Cmd.Parameters["@oc_debut"].Value = dr1["oc_debut"];
                                    BD_degrade.Cmd.Parameters["@oc_fin"].Value = dr1["oc_fin"];
                                    BD_degrade.Cmd.Parameters["@oc_montant"].Value = dr1["oc_montant"];
                                    BD_degrade.Cmd.Parameters["@oc_famille"].Value = dr1["oc_famille"];
                                    BD_degrade.Cmd.Parameters["@oc_famille_imput"].Value = dr1["oc_famille_imput"];
                                    BD_degrade.Cmd.Parameters["@oc_libelle"].Value = dr1["oc_libelle"];

                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }

                                BD_degrade.Cmd.CommandText = "insert into elem_offre (eo_offre,eo_art) " +
                                " values (@eo_offre,@eo_art) ";
                                BD_degrade.AjouterParam("@eo_offre", DBNull.Value);
                                BD_degrade.AjouterParam("@eo_art", DBNull.Value);
                                // Article lines are inserted only after every offer is in, one
                                // insert per dt_elem_offre row.
                                foreach (DataRow dr1 in dt_elem_offre.Rows)
                                {
                                    BD_degrade.Cmd.Parameters["@eo_offre"].Value = dr1["eo_offre"];
                                    BD_degrade.Cmd.Parameters["@eo_art"].Value = dr1["eo_art"];
                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }
                                // Parametrage is cleared again just before the reload, so the
                                // table holds exactly the central rows after this loop.
                                BD_degrade.Cmd.CommandText = "delete from parametrage ";
                                BD_degrade.Cmd.ExecuteNonQuery();
                                // Each central row gets its own insert, and CommandText is set
                                // again on every pass.
                                foreach (DataRow dr2 in dt_parametrage.Rows)
                                {
                                    // The column list and the values list must stay in the same
                                    // order, one @name per column. Every @name also needs its
                                    // AjouterParam below, or the insert fails and rolls back the
                                    // whole update.
                                    BD_degrade.Cmd.CommandText = "insert into parametrage (" +
" param_id,param_date_application,param_agence,param_soc,param_util," +
" param_caisse,param_sous_caisse,param_paye,param_compta,param_garage," +
" param_planning,param_ardp,param_credit_tiket,param_qte_neg_caisse," +
" param_pied_facture,param_inventaire_scanne,param_etiket_electronique," +
" param_code_compte_station,param_niveau_max_rectif,param_rappel_jaugeage," +
" param_rectif_stk_carbu,param_modif_index_carbu,param_index_litrage," +
" param_gel_pompe,param_raz_index,param_vet_ref_auto,param_location_veh," +
" param_message_tiket,param_niv_histo_achats,param_chauffeur," +
" param_force_montant,param_compte_soc_max,param_commission_pompiste," +
" param_edit_confirm,param_date_liv_bl,param_kheops,param_affiche_remise," +
" param_vente_kdo,param_delai_fac,param_period_fac,param_cli_divers," +
" param_redev_carbu,param_point_cli_fidel,param_jour_bloque_credit," +
" param_cadencier,param_echap_caisse,param_option_telecollecte,param_option_prorata_tva " +
" ,param_gm_vending,param_affich_qte_caisse,param_afacturage,param_id_ardp " +
" , param_comm_ardp, param_lecteur_sauvegarde,param_tiket_auto,param_nb_transaction_carbu " +
" ,param_facturation_immediate,param_reglement,param_multi_stock_vente,param_stock_depot " +
" , param_prix_client_credit,param_stock_caisse,param_detail_mvt_portefeuille,param_stock_sav " +
" , param_compte_ecosysteme " +
" , param_num_bl_libre,param_vendeur,param_saisie_apres_controle,param_une_sous_caisse " +
" , param_impression_caisse_pdf,param_tiket_toute_vente " +
" , param_mess_ouverture,param_edit_caisse_ticket,param_fond_de_caisse,param_affiche_remise_caisse " +
" ,param_niveau_total_vente,param_edit_bl_A4,param_vendeur_comptoir,param_edit_recu,param_cli_repertoire " +
" ,param_art_id_libre,param_cheq_echeance_billetage,param_demande_fidele,param_credit_solde_mois,param_affiche_raison_siret " +
" ,param_fac_non_recap_bl " +
" , param_ouvre_tiroir_tte_vente,param_ticket_compte_soc_auto,param_ajout_ch_billetage,param_bloc_vente_negatif " +
" ,param_sa_caisse,param_pas_modif_ss_caisse,param_controle_fond_de_caisse,param_ed_1_page_controle " +
" ,param_fac_caisse,param_force_cheque_echeance,param_edit_ticket_carbu,param_un_seul_controle " +
" , param_pompe_vendeur,param_geko,param_visu_prod_echap " +
" ,param_rappel_echeancier,param_appel_client_V1,param_billetage_auto" +
", param_arret_control,param_date_limite,param_menu_V1,param_nb_visiteurs" +
", param_comm_vendeur_encaiss,param_long_lib,param_fac_ref_bl,param_fac_escompte" +
", param_long_colref,param_jour_portefeuille,param_multiregl_classique " +
" ,param_montant_min_impr,param_affiche_salarie_repertoire,param_recherche_vente_ancien" +
" ,param_caisse_deportee,param_montant_caisse,param_num_fac_libre,param_sans_report " +
" ,param_wacom,param_id_article_inconnu " +
" )" +
" values (" +
" @param_id,@param_date_application,@param_agence,@param_soc,@param_util," +
" @param_caisse,@param_sous_caisse,@param_paye,@param_compta,@param_garage," +
" @param_planning,@param_ardp,@param_credit_tiket,@param_qte_neg_caisse," +
" @param_pied_facture,@param_inventaire_scanne,@param_etiket_electronique," +
" @param_code_compte_station,@param_niveau_max_rectif,@param_rappel_jaugeage," +
" @param_rectif_stk_carbu,@param_modif_index_carbu,@param_index_litrage," +
" @param_gel_pompe,@param_raz_index,@param_vet_ref_auto,@param_location_veh," +
" @param_message_tiket,@param_niv_histo_achats,@param_chauffeur," +
" @param_force_montant,@param_compte_soc_max,@param_commission_pompiste," +
" @param_edit_confirm,@param_date_liv_bl,@param_kheops,@param_affiche_remise," +
" @param_vente_kdo,@param_delai_fac,@param_period_fac,@param_cli_divers," +
" @param_redev_carbu,@param_point_cli_fidel,@param_jour_bloque_credit," +
" @param_cadencier,@param_echap_caisse,@param_option_telecollecte,@param_option_prorata_tva " +
" ,@param_gm_vending,@param_affich_qte_caisse,@param_afacturage,@param_id_ardp " +
" , @param_comm_ardp, @param_lecteur_sauvegarde,@param_tiket_auto,@param_nb_transaction_carbu " +
" ,@param_facturation_immediate,@param_reglement,@param_multi_stock_vente,@param_stock_depot " +
" , @param_prix_client_credit,@param_stock_caisse,@param_detail_mvt_portefeuille,@param_stock_sav " +
" , @param_compte_ecosysteme " +
" , @param_num_bl_libre,@param_vendeur,@param_saisie_apres_controle,@param_une_sous_caisse " +
" , @param_impression_caisse_pdf,@param_tiket_toute_vente " +
" , @param_mess_ouverture,@param_edit_caisse_ticket,@param_fond_de_caisse,@param_affiche_remise_caisse " +
" ,@param_niveau_total_vente,@param_edit_bl_A4,@param_vendeur_comptoir,@param_edit_recu,@param_cli_repertoire " +
" ,@param_art_id_libre,@param_cheq_echeance_billetage,@param_demande_fidele,@param_credit_solde_mois,@param_affiche_raison_siret" +
" ,@param_fac_non_recap_bl " +
" , @param_ouvre_tiroir_tte_vente,@param_ticket_compte_soc_auto,@param_ajout_ch_billetage,@param_bloc_vente_negatif" +
" ,@param_sa_caisse,@param_pas_modif_ss_caisse,@param_controle_fond_de_caisse,@param_ed_1_page_controle " +
" ,@param_fac_caisse,@param_force_cheque_echeance,@param_edit_ticket_carbu,@param_un_seul_controle " +
" , @param_pompe_vendeur,@param_geko,@param_visu_prod_echap" +
" ,@param_rappel_echeancier,@param_appel_client_V1,@param_billetage_auto " +
",@param_arret_control,@param_date_limite,@param_menu_V1,@param_nb_visiteurs " +
",@param_comm_vendeur_encaiss,@param_long_lib,@param_fac_ref_bl,@param_fac_escompte " +
",@param_long_colref,@param_jour_portefeuille,@param_multiregl_classique " +
" ,@param_montant_min_impr,@param_affiche_salarie_repertoire,@param_recherche_vente_ancien" +
" ,@param_caisse_deportee,@param_montant_caisse,@param_num_fac_libre,@param_sans_report " +
" ,@param_wacom,@param_id_article_inconnu " +
")";
                                    // Parameters are added for each central row. A column missing
                                    // from the central DataTable throws here and rolls back
                                    // everything.
                                    BD_degrade.AjouterParam("@param_id", dr2["param_id"]);
                                    BD_degrade.AjouterParam("@param_date_application", dr2["param_date_application"]);
                                    BD_degrade.AjouterParam("@param_agence", dr2["param_agence"]);
                                    BD_degrade.AjouterParam("@param_soc", dr2["param_soc"]);
                                    BD_degrade.AjouterParam("@param_util", dr2["param_util"]);
                                    BD_degrade.AjouterParam("@param_caisse", dr2["param_caisse"]);
                                    BD_degrade.AjouterParam("@param_sous_caisse", dr2["param_sous_caisse"]);
                                    BD_degrade.AjouterParam("@param_paye", dr2["param_paye"]);
                                    BD_degrade.AjouterParam("@param_compta", dr2["param_compta"]);
                                    BD_degrade.AjouterParam("@param_garage", dr2["param_garage"]);
                                    BD_degrade.AjouterParam("@param_planning", dr2["param_planning"]);
                                    BD_degrade.AjouterParam("@param_ardp", dr2["param_ardp"]);
                                    BD_degrade.AjouterParam("@param_credit_tiket", dr2["param_credit_tiket"]);
                                    BD_degrade.AjouterParam("@param_qte_neg_caisse", dr2["param_qte_neg_caisse"]);
                                    BD_degrade.AjouterParam("@param_pied_facture", dr2["param_pied_facture"]);
                                    BD_degrade.AjouterParam("@param_inventaire_scanne", dr2["param_inventaire_scanne"]);
                                    BD_degrade.AjouterParam("@param_etiket_electronique", dr2["param_etiket_electronique"]);
                                    BD_degrade.AjouterParam("@param_code_compte_station", dr2["param_code_compte_station"]);
                                    BD_degrade.AjouterParam("@param_niveau_max_rectif", dr2["param_niveau_max_rectif"]);
                                    BD_degrade.AjouterParam("@param_rappel_jaugeage", dr2["param_rappel_jaugeage"]);
                                    BD_degrade.AjouterParam("@param_rectif_stk_carbu", dr2["param_rectif_stk_carbu"]);
                                    BD_degrade.AjouterParam("@param_modif_index_carbu", dr2["param_modif_index_carbu"]);
                                    BD_degrade.AjouterParam("@param_index_litrage", dr2["param_index_litrage"]);
                                    BD_degrade.AjouterParam("@param_gel_pompe", dr2["param_gel_pompe"]);
                                    BD_degrade.AjouterParam("@param_raz_index", dr2["param_raz_index"]);
                                    BD_degrade.AjouterParam("@param_vet_ref_auto", dr2["param_vet_ref_auto"]);
                                    BD_degrade.AjouterParam("@param_location_veh", dr2["param_location_veh"]);
                                    BD_degrade.AjouterParam("@param_message_tiket", dr2["param_message_tiket"]);
                                    BD_degrade.AjouterParam("@param_niv_histo_achats", dr2["param_niv_histo_achats"]);
                                    BD_degrade.AjouterParam("@param_chauffeur", dr2["param_chauffeur"]);
                                    BD_degrade.AjouterParam("@param_force_montant", dr2["param_force_montant"]);
                                    BD_degrade.AjouterParam("@param_compte_soc_max", dr2["param_compte_soc_max"]);
                                    BD_degrade.AjouterParam("@param_commission_pompiste", dr2["param_commission_pompiste"]);
                                    BD_degrade.AjouterParam("@param_edit_confirm", dr2["param_edit_confirm"]);
                                    BD_degrade.AjouterParam("@param_date_liv_bl", dr2["param_date_liv_bl"]);
                                    BD_degrade.AjouterParam("@param_kheops", dr2["param_kheops"]);
                                    BD_degrade.AjouterParam("@param_affiche_remise", dr2["param_affiche_remise"]);
                                    BD_degrade.AjouterParam("@param_vente_kdo", dr2["param_vente_kdo"]);
                                    BD_degrade.AjouterParam("@param_delai_fac", dr2["param_delai_fac"]);
                                    BD_degrade.AjouterParam("@param_period_fac", dr2["param_period_fac"]);
                                    BD_degrade.AjouterParam("@param_cli_divers", dr2["param_cli_divers"]);
                                    BD_degrade.AjouterParam("@param_redev_carbu", dr2["param_redev_carbu"]);
                                    BD_degrade.AjouterParam("@param_point_cli_fidel", dr2["param_point_cli_fidel"]);
                                    BD_degrade.AjouterParam("@param_jour_bloque_credit", dr2["param_jour_bloque_credit"]);
                                    BD_degrade.AjouterParam("@param_cadencier", dr2["param_cadencier"]);
                                    BD_degrade.AjouterParam("@param_echap_caisse", dr2["param_echap_caisse"]);
                                    BD_degrade.AjouterParam("@param_option_telecollecte", dr2["param_option_telecollecte"]);
                                    BD_degrade.AjouterParam("@param_option_prorata_tva", dr2["param_option_prorata_tva"]);
                                    BD_degrade.AjouterParam("@param_gm_vending", dr2["param_gm_vending"]);
                                    BD_degrade.AjouterParam("@param_affich_qte_caisse", dr2["param_affich_qte_caisse"]);
                                    BD_degrade.AjouterParam("@param_afacturage", dr2["param_afacturage"]);
                                    BD_degrade.AjouterParam("@param_id_ardp", dr2["param_id_ardp"]);
                                    BD_degrade.AjouterParam("@param_comm_ardp", dr2["param_comm_ardp"]);
                                    BD_degrade.AjouterParam("@param_lecteur_sauvegarde", dr2["param_lecteur_sauvegarde"]);
                                    BD_degrade.AjouterParam("@param_tiket_auto", dr2["param_tiket_auto"]);
                                    BD_degrade.AjouterParam("@param_nb_transaction_carbu", dr2["param_nb_transaction_carbu"]);
                                    BD_degrade.AjouterParam("@param_facturation_immediate", dr2["param_facturation_immediate"]);
                                    BD_degrade.AjouterParam("@param_reglement", dr2["param_reglement"]);
                                    BD_degrade.AjouterParam("@param_multi_stock_vente", dr2["param_multi_stock_vente"]);
                                    BD_degrade.AjouterParam("@param_stock_depot", dr2["param_stock_depot"]);
                                    BD_degrade.AjouterParam("@param_prix_client_credit", dr2["param_prix_client_credit"]);
                                    BD_degrade.AjouterParam("@param_stock_caisse", dr2["param_stock_caisse"]);
                                    BD_degrade.AjouterParam("@param_detail_mvt_portefeuille", dr2["param_detail_mvt_portefeuille"]);
                                    BD_degrade.AjouterParam("@param_stock_sav", dr2["param_stock_sav"]);
                                    BD_degrade.AjouterParam("@param_compte_ecosysteme", dr2["param_compte_ecosysteme"]);
                                    BD_degrade.AjouterParam("@param_num_bl_libre", dr2["param_num_bl_libre"]);
                                    BD_degrade.AjouterParam("@param_vendeur", dr2["param_vendeur"]);
                                    BD_degrade.AjouterParam("@param_saisie_apres_controle", dr2["param_saisie_apres_controle"]);
                                    BD_degrade.AjouterParam("@param_une_sous_caisse", dr2["param_une_sous_caisse"]);
                                    BD_degrade.AjouterParam("@param_impression_caisse_pdf", dr2["param_impression_caisse_pdf"]);
                                    BD_degrade.AjouterParam("@param_tiket_toute_vente", dr2["param_tiket_toute_vente"]);
                                    BD_degrade.AjouterParam("@param_mess_ouverture", dr2["param_mess_ouverture"]);
                                    BD_degrade.AjouterParam("@param_edit_caisse_ticket", dr2["param_edit_caisse_ticket"]);
                                    BD_degrade.AjouterParam("@param_fond_de_caisse", dr2["param_fond_de_caisse"]);
                                    BD_degrade.AjouterParam("@param_affiche_remise_caisse", dr2["param_affiche_remise_caisse"]);
                                    BD_degrade.AjouterParam("@param_niveau_total_vente", dr2["param_niveau_total_vente"]);
                                    BD_degrade.AjouterParam("@param_edit_bl_A4", dr2["param_edit_bl_A4"]);
                                    BD_degrade.AjouterParam("@param_vendeur_comptoir", dr2["param_vendeur_comptoir"]);
                                    BD_degrade.AjouterParam("@param_edit_recu", dr2["param_edit_recu"]);
                                    BD_degrade.AjouterParam("@param_cli_repertoire", dr2["param_cli_repertoire"]);
                                    BD_degrade.AjouterParam("@param_art_id_libre", dr2["param_art_id_libre"]);
                                    BD_degrade.AjouterParam("@param_cheq_echeance_billetage", dr2["param_cheq_echeance_billetage"]);
                                    BD_degrade.AjouterParam("@param_demande_fidele", dr2["param_demande_fidele"]);
                                    BD_degrade.AjouterParam("@param_credit_solde_mois", dr2["param_credit_solde_mois"]);
                                    BD_degrade.AjouterParam("@param_affiche_raison_siret", dr2["param_affiche_raison_siret"]);
                                    BD_degrade.AjouterParam("@param_fac_non_recap_bl", dr2["param_fac_non_recap_bl"]);
                                    BD_degrade.AjouterParam("@param_ouvre_tiroir_tte_vente", dr2["param_ouvre_tiroir_tte_vente"]);
                                    BD_degrade.AjouterParam("@param_ticket_compte_soc_auto", dr2["param_ticket_compte_soc_auto"]);
                                    BD_degrade.AjouterParam("@param_ajout_ch_billetage", dr2["param_ajout_ch_billetage"]);
                                    BD_degrade.AjouterParam("@param_bloc_vente_negatif", dr2["param_bloc_vente_negatif"]);
                                    BD_degrade.AjouterParam("@param_sa_caisse", dr2["param_sa_caisse"]);
                                    BD_degrade.AjouterParam("@param_pas_modif_ss_caisse", dr2["param_pas_modif_ss_caisse"]);
                                    BD_degrade.AjouterParam("@param_controle_fond_de_caisse", dr2["param_controle_fond_de_caisse"]);
                                    BD_degrade.AjouterParam("@param_ed_1_page_controle", dr2["param_ed_1_page_controle"]);
                                    BD_degrade.AjouterParam("@param_fac_caisse", dr2["param_fac_caisse"]);
                                    BD_degrade.AjouterParam("@param_force_cheque_echeance", dr2["param_force_cheque_echeance"]);
                                    BD_degrade.AjouterParam("@param_edit_ticket_carbu", dr2["param_edit_ticket_carbu"]);
                                    BD_degrade.AjouterParam("@param_un_seul_controle", dr2["param_un_seul_controle"]);
                                    BD_degrade.AjouterParam("@param_pompe_vendeur", dr2["param_pompe_vendeur"]);
                                    BD_degrade.AjouterParam("@param_geko", dr2["param_geko"]);
                                    BD_degrade.AjouterParam("@param_visu_prod_echap", dr2["param_visu_prod_echap"]);
                                    BD_degrade.AjouterParam("@param_rappel_echeancier", dr2["param_rappel_echeancier"]);
                                    BD_degrade.AjouterParam("@param_appel_client_V1", dr2["param_appel_client_V1"]);
                                    BD_degrade.AjouterParam("@param_billetage_auto", dr2["param_billetage_auto"]);
                                    BD_degrade.AjouterParam("@param_arret_control", dr2["param_arret_control"]);
                                    BD_degrade.AjouterParam("@param_date_limite", dr2["param_date_limite"]);
                                    BD_degrade.AjouterParam("@param_menu_V1", dr2["param_menu_V1"]);
                                    BD_degrade.AjouterParam("@param_nb_visiteurs", dr2["param_nb_visiteurs"]);
                                    BD_degrade.AjouterParam("@param_comm_vendeur_encaiss", dr2["param_comm_vendeur_encaiss"]);
                                    BD_degrade.AjouterParam("@param_long_lib", dr2["param_long_lib"]);
                                    BD_degrade.AjouterParam("@param_fac_ref_bl", dr2["param_fac_ref_bl"]);
                                    BD_degrade.AjouterParam("@param_fac_escompte", dr2["param_fac_escompte"]);
                                    BD_degrade.AjouterParam("@param_long_colref", dr2["param_long_colref"]);
                                    BD_degrade.AjouterParam("@param_jour_portefeuille", dr2["param_jour_portefeuille"]);
                                    BD_degrade.AjouterParam("@param_multiregl_classique", dr2["param_multiregl_classique"]);
                                    BD_degrade.AjouterParam("@param_montant_min_impr", dr2["param_montant_min_impr"]);
                                    BD_degrade.AjouterParam("@param_affiche_salarie_repertoire", dr2["param_affiche_salarie_repertoire"]);
                                    BD_degrade.AjouterParam("@param_recherche_vente_ancien", dr2["param_recherche_vente_ancien"]);
                                    BD_degrade.AjouterParam("@param_caisse_deportee", dr2["param_caisse_deportee"]);
                                    BD_degrade.AjouterParam("@param_montant_caisse", dr2["param_montant_caisse"]);
                                    BD_degrade.AjouterParam("@param_num_fac_libre", dr2["param_num_fac_libre"]);
                                    BD_degrade.AjouterParam("@param_sans_report", dr2["param_sans_report"]);
                                    BD_degrade.AjouterParam("@param_wacom", dr2["param_wacom"]);
                                    BD_degrade.AjouterParam("@param_id_article_inconnu", dr2["param_id_article_inconnu"]);
                                    // Runs once per central row, after all of that row's
                                    // parameters are set.
                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }

                                // The category rows are inserted before the link rows that refer
                                // to them.
                                BD_degrade.Cmd.CommandText = "insert into categorie_melverio (ct_id,ct_libelle,ct_code,ct_divers) " +
                                " values (@ct_id,@ct_libelle,@ct_code,@ct_divers) ";
                                // The parameters are added in a different order from the column
                                // list. They bind by name, so the order does not matter.
                                BD_degrade.AjouterParam("@ct_id", DBNull.Value);
                                BD_degrade.AjouterParam("@ct_code", DBNull.Value);
                                BD_degrade.AjouterParam("@ct_libelle", DBNull.Value);
                                BD_degrade.AjouterParam("@ct_divers", DBNull.Value);

                                // An empty dt_cat_melverio writes no category, and the link loop
                                // then runs with no categories in place.
                                foreach (DataRow dr2 in dt_cat_melverio.Rows)
                                {
                                    BD_degrade.Cmd.Parameters["@ct_id"].Value = dr2["ct_id"];
                                    BD_degrade.Cmd.Parameters["@ct_libelle"].Value = dr2["ct_libelle"];
                                    BD_degrade.Cmd.Parameters["@ct_code"].Value = dr2["ct_code"];
                                    BD_degrade.Cmd.Parameters["@ct_divers"].Value = dr2["ct_divers"];
                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }
                                // Links go in only after every category row has been inserted.
                                BD_degrade.Cmd.CommandText = "insert into liaison_categorie_melverio (lct_id,lct_fam,lct_art) values (@lct_id,@lct_fam,@lct_art)";

                                BD_degrade.AjouterParam("@lct_id", DBNull.Value);
                                BD_degrade.AjouterParam("@lct_fam", DBNull.Value);
                                BD_degrade.AjouterParam("@lct_art", DBNull.Value);
                                foreach (DataRow dr2 in dt_liaison_melverio.Rows)
                                {
                                    BD_degrade.Cmd.Parameters["@lct_id"].Value = dr2["lct_id"];
                                    BD_degrade.Cmd.Parameters["@lct_fam"].Value = dr2["lct_fam"];
                                    BD_degrade.Cmd.Parameters["@lct_art"].Value = dr2["lct_art"];
                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }

                                // The parameters are declared before the command text here. Either
                                // order works, because nothing runs until ExecuteNonQuery.
                                BD_degrade.AjouterParam("@rg_art", DBNull.Value);
                                BD_degrade.AjouterParam("@rg_ref", DBNull.Value);
                                BD_degrade.Cmd.CommandText = "insert into reference_gm (rg_art,rg_ref) values (@rg_art,@rg_ref) ";
                                foreach (DataRow dr2 in dt_ref_gm.Rows)
                                {
                                    BD_degrade.Cmd.Parameters["@rg_art"].Value = dr2["rg_art"];
                                    BD_degrade.Cmd.Parameters["@rg_ref"].Value = dr2["rg_ref"];
                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }
                                // majoration is loaded before majoration_jour_divers.
                                BD_degrade.BulkCopy(dt_majoration, "majoration", true);
                                BD_degrade.BulkCopy(dt_majoration_jour_divers, "majoration_jour_divers", true);

                                // st_err holds the id and path of the row being inserted, so an
                                // exception names that row in the error message. It is reset to
                                // empty once every image is in.
                                BD_degrade.Cmd.CommandText = "insert into image_article (ia_art,ia_path,ia_image) values(@ia_art,@ia_path,@ia_image) ";
                                foreach (DataRow dr2 in dt_image_article.Rows)
                                {
                                    st_err = "image article : id=" + dr2["ia_art"].ToString() + " path=" + dr2["ia_path"].ToString();
                                    // Unlike the loops above, the image parameters are set through
                                    // AjouterParam on every row instead of being declared once
                                    // before the loop.
                                    BD_degrade.AjouterParam("@ia_art", dr2["ia_art"]);
                                    BD_degrade.AjouterParam("@ia_path", dr2["ia_path"]);
                                    // An empty or whitespace-only image value is stored as NULL.
                                    if (dr2["ia_image"].ToString().Trim().Length > 0)
                                        BD_degrade.AjouterParam("@ia_image", dr2["ia_image"]);
                                    else
                                        BD_degrade.AjouterParam("@ia_image", DBNull.Value);
                                    // A failure here leaves st_err naming this row when the catch
                                    // reports it.
                                    BD_degrade.Cmd.ExecuteNonQuery();
                                }
                                st_err = "";


                                // autre_groupe comes from dataset4 after the other group tables,
                                // and points_fidelite_famille also comes from dataset4.
                                BD_degrade.BulkCopy(dataset4.autre_groupe, "autre_groupe", true);
                                BD_degrade.BulkCopy(dataset4.points_fidelite_famille, "points_fidelite_famille", true);

                                // These seven tables end the full-mode reload, with famille_majo
                                // last.
                                BD_degrade.BulkCopy(dt_commentaire_art, "commentaire_article", true);
                                BD_degrade.BulkCopy(dt_vendeur, "vendeur", true);
                                BD_degrade.BulkCopy(dt_param_vente_vendeur, "param_vente_vendeur", true);
                                BD_degrade.BulkCopy(dt_article_challenge, "article_challenge", true);
                                BD_degrade.BulkCopy(dt_util_acces, "util_acces", true);
                                BD_degrade.BulkCopy(dt_majo_divers, "majoration_divers", true);
                                BD_degrade.BulkCopy(dt_fam_majo, "famille_majo", true);
                            }
                            // Blocking codes are rebuilt on every run, with or without synchro:
                            // cleared, then reinserted one row per article and code.
                            BD_degrade.Cmd.CommandText = " delete from code_blocage_article";
                            // code_blocage_article is not part of the wipe above, so this delete
                            // is what empties it. With synchro set, the articles it refers to are
                            // the ones kept from the last full run.
                            BD_degrade.Cmd.ExecuteNonQuery();
                            BD_degrade.Cmd.CommandText = " insert into code_blocage_article ( cba_art,cba_code ) values (@cba_art,@cba_code)  ";
                            // One insert per row of dtCodesblocageArticles. An empty table leaves
                            // no blocking code locally.
                            foreach (DataRow dr3 in dtCodesblocageArticles.Rows)
                            {
                                // Both values are set through AjouterParam on each pass.
                                BD_degrade.AjouterParam("@cba_art", dr3["cba_art"]);
                                BD_degrade.AjouterParam("@cba_code", dr3["cba_code"]);
                                BD_degrade.Cmd.ExecuteNonQuery();
                            }

                            // Missing sale sequence numbers are listed before the commit, each
                            // followed by a comma; for example, 12 and 15 give "12,15,". The
                            // warning does not stop the commit.
                            if (listeSeq_manquante.Count > 0)
                            {
                                string st_seq = "";
                                foreach (long val in listeSeq_manquante)
                                {
                                    st_seq = st_seq + val.ToString() + ",";
                                }
                                // MessageBox.Show blocks until the user closes it, so both
                                // transactions stay open and uncommitted while the warning is on
                                // screen.
                                MessageBox.Show("Problème de sequence(s) manquante(s) dans la récupération des ventes\n" + st_seq);
                            }


                            // Both transactions are committed only here, after the wipe, the
                            // counter update and the reload have all succeeded. Any exception
                            // before this point leaves the local and central databases as they
                            // were before Maj began.
                            BD_degrade.Trans.Commit();
                            // The local commit comes first and the central one second.
                            BD_distant.Trans.Commit();
                            // The finally block below still runs before this true reaches the
                            // caller.
                            return true;
                        }
                        catch (Exception exc)
                        {
                            // Rolls back both sides, then reports st_err ahead of the exception,
                            // so a failing image row is named in the message.
                            BD_degrade.Trans.Rollback();
                            BD_distant.Trans.Rollback();
                            // Both rollbacks run before the error report, so the dialog appears
                            // once the two databases are back to their earlier state.
                            ClassErreur.Erreur(st_err + "\nPROBLEME MISE A JOUR DEGRADE VEUILLEZ PREVENIR VOTRE FOURNISSEUR !\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            return false;
                        }
                        finally
                        {
                            // Runs on success and on failure alike: both connections close and the
                            // form is disposed before Maj returns. The caller must not use this
                            // form again after a transfer that returned true.
                            BD_degrade.Cmd.Connection.Close();
                            BD_distant.Cmd.Connection.Close();
                            // Disposing the form here also destroys its window.
                            this.Dispose();
                        }
                    }
                    // Reached only when Transfert_ventes returned false. Application.Exit asks
                    // every form to close and then returns, so execution goes on to the false
                    // below.
                    if (recupVenteDeg)
                        System.Windows.Forms.Application.Exit();

                    return false;
                }
                // Charger returned false. Nothing was opened, and no error is reported from here.
                return false;
            }
            catch (Exception exc)
            {
                // Reached for failures outside the transfer block, such as TestCaisse,
                // Copier_images, Charger or opening a connection. The error is reported with
                // st_err in front and Maj returns false.
                ClassErreur.Erreur(st_err + "\n" + exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Returns false after reporting, with no rollback issued from this handler.
                return false;
            }
        }
    }
}
