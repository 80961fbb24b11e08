/*
 * Deletes, in one database transaction, accounting, purchase, payroll, till and sales, and stock
 * records older than the cut-offs the user enters on this form. On load, Raz fills the four date
 * editors and the accounting-year box with defaults. The PURGER button calls Purger, which asks
 * for confirmation, opens a ClassBD connection and runs a long fixed sequence of DELETE statements
 * on one shared command, committing only at the end. Between groups of statements, AfficherPurger
 * shows the current table group in a label and repaints it, while the timer and a marquee progress
 * bar show activity. Errors are logged through ClassErreur, tagged with the company name and
 * NUMERO_FORM, and database errors roll the transaction back.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.DefautMail;
namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_Purge_Donnees : Form
    {
        /// <summary>
        /// Form identifier appended after the current company name in every ClassErreur.Erreur call
        /// of this form, so logged errors can be traced to this screen.
        /// </summary>
        const int NUMERO_FORM = 602;
        DateTime date_null = Convert.ToDateTime("01/01/1900");
        /// <summary>
        /// Only builds the controls; the default values are applied later by Raz from the Load
        /// handler.
        /// </summary>
        public Form_Purge_Donnees()
        {
            InitializeComponent();


        }
        /// <summary>
        /// Resets the inputs to one fixed default. All four date editors get the same day and the
        /// accounting-year box gets the matching year, so an untouched form purges every category
        /// up to the end of that year.
        /// </summary>
        private void Raz() {

            try
            {

                // Convert.ToDateTime reads the text using the thread's current culture.
                DateTime date_def = Convert.ToDateTime("31/12/2019");
                Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _purger_c = factures_ultraDateTimeEditor1;
                Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _exo = paye_ultraDateTimeEditor1;
                // The chained assignment runs right to left. The invoices editor (through
                // _purger_c) receives date_def first, then the payroll editor (through _exo), then
                // the till editor and finally the stock editor, each getting the same value.
                rectifs_ultraDateTimeEditor1.DateTime = caisse_ultraDateTimeEditor2.DateTime = _exo.DateTime = _purger_c.DateTime = date_def;

                // Stored as text. Purger converts it with Convert.ToInt32 and treats it as the
                // last accounting year to delete, inclusive.
                compta_exo_textBox1.Text = "2019";


            }
            catch (Exception v)
            {
                // An exception while setting defaults is logged rather than rethrown, so the form
                // still opens, showing whatever values the controls already held.
                ClassErreur.Erreur(v.ToString(), Class_societe._nom_courant + " " + NUMERO_FORM.ToString());
            }
        }
        /// <summary>
        /// Shows which group of tables Purger is about to process. Purger runs on the UI thread, so
        /// without the explicit Refresh calls the label and bar would not repaint until the whole
        /// purge had returned.
        /// </summary>
        private void AfficherPurger(string fichier)
        {
            try
            {
                donnees_ultraLabel9.Text = fichier;
                // Refresh forces an immediate synchronous repaint instead of waiting for the
                // message loop to get a turn.
                donnees_ultraLabel9.Refresh();
                progressBar1.Refresh();
            }
            catch (Exception v)
            {
                ClassErreur.Erreur(v.ToString(), Class_societe._nom_courant + " " + NUMERO_FORM.ToString());

            }
        }



        public bool Purger()
        {
            // Connection settings come from Class_var; the connection is explicitly opened further
            // down, only after the user has confirmed.
            ClassBD bd_tempo = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Answering No returns false before any statement is sent to the database.
                DialogResult reponse1 = MessageBox.Show("Attention action irrémediable êtes vous sûr(e) de vouloir effectuer la purge ??\nVérifiez bien les datges entrées etc...", "CONFIRMATION", MessageBoxButtons.YesNo);
                if (reponse1 == DialogResult.No)
                {
                    MessageBox.Show("Opération annulée");
                    return false;

                }

                // Starts the one-second timer configured in the designer and switches the bar to
                // marquee, since the amount of work is not known in advance.
                timer1.Enabled = true;
                progressBar1.Style = ProgressBarStyle.Marquee;
                //compta au sens strict
                bd_tempo.Cmd.CommandTimeout = 10000000;
                // The transaction is begun on this connection and attached to Cmd. Every statement
                // below, including the trigger enable and disable ones, therefore belongs to it
                // and can be undone together on a database error.
                bd_tempo.Cmd.Connection.Open();
                bd_tempo.Trans = bd_tempo.Cmd.Connection.BeginTransaction();
                bd_tempo.Cmd.Transaction = bd_tempo.Trans;
                // Id of the logged-in user, handed to ClassBD.ChargerUtilCour on the transaction's
                // command.
                int _user = BraleZo.Utilisateur.Class_user._id;
                //chargement des droits util courant
                ClassBD.ChargerUtilCour(bd_tempo, _user);

                // Age cut-off for the journal tables (j_ prefix): rows there are removed by j_date
                // whatever dates the user picked. For example, run on the 10th of a month, journal
                // rows dated on or around the 10th of that month a year earlier go, with < or <=
                // depending on the statement.
                DateTime moinunan = DateTime.Today.AddYears(-1);
                bd_tempo.AjouterParam("@datean", moinunan);
                AfficherPurger("ecritures comptables");
                // Last accounting year to purge, inclusive; call it N. Text that is not a valid
                // integer throws FormatException here, and the general catch logs it and returns
                // false.
                int _an_cpt = Convert.ToInt32(compta_exo_textBox1.Text);
                // Each trigger statement is guarded by IF EXISTS on sys.triggers, so the ALTER
                // runs only when a trigger whose name matches the LIKE pattern is found. Delete
                // triggers are switched off around the bulk deletes and switched back on after
                // them.
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_ecriture_comptable_deleted' )  disable trigger trig_ecriture_comptable_deleted on ecriture_comptable";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_ecriture_cliente_deleted' )  disable trigger trig_ecriture_client_deleted on ecriture_client";
                bd_tempo.Cmd.ExecuteNonQuery();


                // The exercise following the last purged year. For example, entering N reads the
                // exercice_comptable row with ec_id N+1, and its ec_debut becomes the cut-off for
                // TVA declarations.
                int _exop = _an_cpt + 1;
                bd_tempo.AjouterParam("@exop", _exop);

                // A row with ec_id N+1 must exist; otherwise Rows[0] below throws and the general
                // catch ends the purge.
                bd_tempo.Cmd.CommandText = "select * from exercice_comptable where ec_id=@exop";
                DataTable _dt_tempox = new DataTable();
                bd_tempo.DataAdapter.SelectCommand = bd_tempo.Cmd;
                bd_tempo.DataAdapter.Fill(_dt_tempox);

               

                // Deletes TVA declarations dated strictly before the start of exercise N+1, so
                // declarations belonging to that exercise stay. The command text can be set before
                // @datedo is added, because only the parameters present at ExecuteNonQuery matter.
                bd_tempo.Cmd.CommandText = "delete from decl_tva where dt_date<@datedo";
                bd_tempo.AjouterParam("@datedo", _dt_tempox.Rows[0]["ec_debut"]);
                bd_tempo.Cmd.ExecuteNonQuery();


                // ec_exo_cpt is compared with N using <=, so year N itself and every earlier year
                // are removed.
                bd_tempo.Cmd.CommandText = "delete from ecriture_comptable where ec_exo_cpt<=@exoc";
                bd_tempo.AjouterParam("@exoc", _an_cpt);
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("ecritures clients");
                bd_tempo.Cmd.CommandText = "delete from ecriture_client where ec_exo_cpt<=@exoa";
                bd_tempo.AjouterParam("@exoa", _an_cpt);
                bd_tempo.Cmd.ExecuteNonQuery();

                //activer trigger

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_ecriture_comptable_deleted' )  enable trigger trig_ecriture_comptable_deleted on ecriture_comptable";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_ecriture_cliente_deleted' )  enable trigger trig_ecriture_client_deleted on ecriture_client";
                bd_tempo.Cmd.ExecuteNonQuery();
                // Journal copies of entries are removed both by accounting year, reusing @exoc and
                // @exoa, and by age via @datean in the next two statements.
                bd_tempo.Cmd.CommandText = @" delete from j_ecriture_comptable where jec_exo_cpt<=@exoc";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" delete from j_ecriture_client where jec_exo_cpt<=@exoa";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete from j_ecriture_comptable where j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" delete from j_ecriture_client where j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();

                //immos

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_Immobilisation_deleted' )  disable trigger trig_Immobilisation_deleted on Immobilisation";
                bd_tempo.Cmd.ExecuteNonQuery();

                // Fixed assets attached to year N or earlier are deleted. The next statement then
                // empties j_Immobilisation entirely, with no date filter.
                bd_tempo.Cmd.CommandText = @" delete from Immobilisation where immo_exo_cpt<=@exoc";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete from j_Immobilisation";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_Immobilisation_deleted' )  enable trigger trig_Immobilisation_deleted on Immobilisation";
                bd_tempo.Cmd.ExecuteNonQuery();
                //exercice
                bd_tempo.Cmd.CommandText = @" delete from exercice_comptable where  ec_id<=@exoc";
                // Removes exercise rows up to N after the entries and assets filtered on those
                // years are gone; exercise N+1, read earlier, is kept.
                bd_tempo.Cmd.ExecuteNonQuery();
                //achat
                bd_tempo.AjouterParam("@date_achats", factures_ultraDateTimeEditor1.DateTime.Date);
                // The purchase cut-off is the date part of the invoices editor, compared with <=,
                // so documents dated on the chosen day are included.
                AfficherPurger("bons livraison");


                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'Bon_livraison_deleted' )  disable trigger Bon_livraison_deleted on Bon_livraison";
                bd_tempo.Cmd.ExecuteNonQuery();

                // Lines of old delivery notes are deleted before the notes themselves, because
                // these IN subqueries read bon_livraison and would find nothing once its rows were
                // gone.
                bd_tempo.Cmd.CommandText = @" delete from elem_bon_gratuite where ebg_bon in ( select bl_id from bon_livraison where bl_date_bon<=@date_achats) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete from elem_bon where eb_bon in ( select bl_id from bon_livraison where bl_date_bon<=@date_achats) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                // A delivery note also goes when it is attached through bl_fac to an invoice dated
                // on or before the cut-off, even if the note itself is newer. This must run before
                // facture_achat is purged below, or the subquery would match nothing.
                bd_tempo.Cmd.CommandText = @" delete  from Bon_livraison where bl_date_bon<=@date_achats   or bl_fac  in (select fa_id from facture_achat where fa_date_facture<=@date_achats)  ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_Bon_livraison_deleted' )  enable trigger trig_Bon_livraison_deleted on Bon_livraison";
                bd_tempo.Cmd.ExecuteNonQuery();

                // A journal row goes either because it is older than @datean or because the
                // document date it records is on or before the purchase cut-off.
                bd_tempo.Cmd.CommandText = @" delete  from j_Bon_livraison where j_date<=@datean or jbl_date_bon<=@date_achats";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from j_facture_achat where j_date<=@datean or jfa_date_facture<=@date_achats";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("ardp");
                // The ARDP tables are filtered by their own date columns against the same purchase
                // cut-off.
                bd_tempo.Cmd.CommandText = @" delete  from bl_ardp where bla_date<=@date_achats";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from prop_ARDP where ardp_date<=@date_achats";
                bd_tempo.Cmd.ExecuteNonQuery();




                AfficherPurger("factures achats");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_facture_achat_deleted' )  disable trigger trig_facture_achat_deleted on facture_achat";
                bd_tempo.Cmd.ExecuteNonQuery();

                // Same children-first order as for delivery notes: free-goods lines and invoice
                // lines are selected through facture_achat, so the invoices themselves are deleted
                // last.
                bd_tempo.Cmd.CommandText = @" delete from elem_achat_gratuite where eag_fac in ( select fa_id from facture_achat where fa_date_facture<=@date_achats) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete from elem_achat where ea_fac in ( select fa_id from facture_achat where fa_date_facture<=@date_achats) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from facture_achat where fa_date_facture<=@date_achats ";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_facture_achat_deleted' )  enable trigger trig_facture_achat_deleted on facture_achat";
                bd_tempo.Cmd.ExecuteNonQuery();
                //paye
                bd_tempo.AjouterParam("@date_paye", paye_ultraDateTimeEditor1.DateTime.Date);
                // The payroll cut-off compares the period start with <=, so a payslip whose period
                // starts on the chosen day is purged. Contribution rates are cut by their period
                // start, and j_taux_cotisation is emptied completely.
                AfficherPurger("taux cotisations");
                bd_tempo.Cmd.CommandText = @" delete  from  taux_cotisation where tc_debut_periode<=@date_paye ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from  j_taux_cotisation ";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("elem paye");
                // elem_paye, j_elem_paye, cotisation_sal and cotisation_retraite all find their
                // rows through paye, so paye itself is deleted only after them.
                bd_tempo.Cmd.CommandText = @" delete  from  elem_paye where ep_num_paye in (select paye_id from paye where  paye_debut_periode<=@date_paye) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from  j_elem_paye where jep_num_paye in (select paye_id from paye where  paye_debut_periode<=@date_paye) ";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("cotisations");
                bd_tempo.Cmd.CommandText = @" delete  from  cotisation_sal where cotsal_num_paye in (select paye_id from paye where  paye_debut_periode<=@date_paye) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from  j_cotisation_sal  ";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("cotisations retraites");
                bd_tempo.Cmd.CommandText = @" delete  from  cotisation_retraite where cr_num_paye in (select paye_id from paye where  paye_debut_periode<=@date_paye) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from  j_cotisation_retraite  ";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("payes");
                // Removes the payslips once every table that selected rows through paye_id has
                // been purged.
                bd_tempo.Cmd.CommandText = @" delete  from  paye where paye_debut_periode<=@date_paye ";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" delete  from  j_paye where jpaye_debut_periode<=@date_paye ";
                bd_tempo.Cmd.ExecuteNonQuery();


                //caisse

                bd_tempo.AjouterParam("@date_caisse", caisse_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                // @date_caisse is the chosen till date plus one day, used with a strict <. For
                // example, choosing day D gives midnight at the start of D+1, so a till closed on
                // D at 23:30 is purged while one closed at 00:10 on D+1 is kept.
                AfficherPurger("archive_jour");
                // Most statements in this block pick their rows through the caisse ids returned by
                // this subquery, which is why caisse is deleted only at the very end of the purge.
                bd_tempo.Cmd.CommandText = "delete from archive_jour where aj_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("suivi article");
                bd_tempo.Cmd.CommandText = "delete from suivi_article where suiv_art_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();


                AfficherPurger("ventes stock fac");
                // Rows whose vsf_caisse_traite is null never match, so stock sales not yet
                // assigned to a till are kept.
                bd_tempo.Cmd.CommandText = "delete from vente_stock_fac where vsf_caisse_traite is not null and vsf_caisse_traite in (select cais_id from caisse where cais_fin<@date_caisse) ";
                bd_tempo.Cmd.ExecuteNonQuery();

                // AND binds tighter than OR in SQL, so this removes journal rows that are either
                // linked to a purged till or older than @datean.
                bd_tempo.Cmd.CommandText = "delete from j_vente_stock_fac where jvsf_caisse_traite is not null and jvsf_caisse_traite in (select cais_id from caisse where cais_fin<@date_caisse) or j_date<@datean ";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("commandes menu");
                // Deletion goes from the innermost menu lines out to commande_menu, since the
                // first two statements find their rows through commande_menu.
                bd_tempo.Cmd.CommandText = "delete from commande_menu_menu_article where cmma_commande in (select com_id from commande_menu where com_caisse in (select cais_id from caisse where cais_fin<@date_caisse))";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from commande_menu_menu where comm_commande in (select com_id from commande_menu where com_caisse in (select cais_id from caisse where cais_fin<@date_caisse))";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from commande_menu where com_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("remises en cuve");
                bd_tempo.Cmd.CommandText = "delete from remise_en_cuve where rec_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_remise_en_cuve where jrec_caisse in (select cais_id from caisse where cais_fin<@date_caisse) or j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("indices carburants");
                bd_tempo.Cmd.CommandText = "delete from indice_CARBURANT_sous_caisse where icsc_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from indice_CARBURANT where ic_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_indice_CARBURANT where jic_caisse in (select cais_id from caisse where cais_fin<@date_caisse) or j_date<@datean";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("devis");
                // Quotes are cut by their own dev_date against @date_caisse, not through caisse.
                // Lines and comments go first because they are selected through devis.
                bd_tempo.Cmd.CommandText = "delete from elem_devis where ed_devis in (select dev_id from devis where dev_date<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from commentaire_devis where comd_devis in (select dev_id from devis where dev_date<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_commentaire_devis";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from devis where dev_date<@date_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_devis ";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("ventes");
                // Sales of purged tills are deleted before the delivery notes and sale invoices
                // below. Those deletions spare only documents still referenced from vente, so
                // removing these sales first lets documents tied only to them be purged as well.
                bd_tempo.Cmd.CommandText = "delete from vente where v_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("reglements");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_reglement_deleted' )  disable trigger trig_reglement_deleted on reglement";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from reglement where regl_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_reglement";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_reglement_deleted' )  enable trigger trig_reglement_deleted on reglement";
                bd_tempo.Cmd.ExecuteNonQuery();

                AfficherPurger("cheques encaiss");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_cheque_encaiss_deleted' )  disable trigger trig_cheque_encaiss_deleted on cheque_encaiss";
                bd_tempo.Cmd.ExecuteNonQuery();
                // Only cheques whose exit till belongs to a purged till are removed, and cheques
                // with no exit till stay. The journal j_cheque_encaiss is emptied completely.
                bd_tempo.Cmd.CommandText = "delete from cheque_encaiss where ch_caisse_sortie is not null and  ch_caisse_sortie in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_cheque_encaiss";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_cheque_encaiss_deleted' )  enable trigger trig_cheque_encaiss_deleted on cheque_encaiss";
                bd_tempo.Cmd.ExecuteNonQuery();

                AfficherPurger("mvts caisse");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_mvt_caisse_deleted' )  disable trigger trig_mvt_caisse_deleted on mvt_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from mvt_caisse where mc_caisse is not null and  mc_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_mvt_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_mvt_caisse_deleted' )  enable trigger trig_mvt_caisse_deleted on mvt_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("billetages");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_billetage_deleted' )  disable trigger trig_billetage_deleted on billetage";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from billetage where bil_caisse is not null and  bil_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.AjouterParam("@datemois", DateTime.Today.AddMonths(-1));
              
                bd_tempo.Cmd.CommandText = "delete from j_billetage";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_billetage_deleted' )  enable trigger trig_billetage_deleted on billetage";
                bd_tempo.Cmd.ExecuteNonQuery();

                AfficherPurger("totalisateurs");
                // The totalisateur, tot_ and telecollecte tables are each linked to tills through
                // their own caisse column and use the same till cut-off.
                bd_tempo.Cmd.CommandText = "delete from totalisateur where tot_caisse is not null and  tot_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from tot_cheq_dej where tcd_caisse is not null and  tcd_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from tot_cheq_tab where tct_caisse is not null and  tct_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from tot_cheq_resto where tcr_caisse is not null and  tcr_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from tot_tik_resto where ttr_caisse is not null and  ttr_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from telecollecte where tel_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("promotions");
                // A promotion goes when it ended before @date_caisse, with its elem_promo lines
                // deleted first because they are selected through promotion. Both promotion
                // journals are emptied completely.
                bd_tempo.Cmd.CommandText = "delete from elem_promo where ep_promo in (select promo_id from promotion where promo_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_elem_promo";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from promotion where promo_fin<@date_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_promotion";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from achat_promo where ap_date<@date_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from vente_ardp where va_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("totaux encaissements et tickets");
                // Encaissement totals, duplicates and comments find their rows through ticket
                // numbers, so ticket itself is deleted last in this group.
                bd_tempo.Cmd.CommandText = "delete from montant_total_encaissement where mte_numero in (select t_numero from ticket where t_caisse in (select cais_id from caisse where cais_fin<@date_caisse))";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from total_encaissement where te_numero in (select t_numero from ticket where t_caisse in (select cais_id from caisse where cais_fin<@date_caisse))";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from duplicata_ticket where dt_no_ticket in (select t_numero from ticket where t_caisse in (select cais_id from caisse where cais_fin<@date_caisse))";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from commentaire_ticket where ct_numero in (select t_numero from ticket where t_caisse in (select cais_id from caisse where cais_fin<@date_caisse))";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from ticket where t_caisse in (select cais_id from caisse where cais_fin<@date_caisse)";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("bons liv vente");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_bon_liv_vente_deleted' )  disable trigger trig_bon_liv_vente_deleted on bon_liv_vente";
                bd_tempo.Cmd.ExecuteNonQuery();
                // A delivery note is kept, whatever its date, while any remaining vente row points
                // to it through v_bl. The is not null filter matters because a single NULL in a
                // NOT IN list makes the condition match no rows at all.
                bd_tempo.Cmd.CommandText = "delete from bon_liv_vente where blv_date<@date_caisse and blv_id not in (select v_bl from vente where v_bl is not null)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_bon_liv_vente";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_bon_liv_vente_deleted' )  enable trigger trig_bon_liv_vente_deleted on bon_liv_vente";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("factures ventes");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_facture_vente_deleted' )  disable trigger trig_facture_vente_deleted on facture_vente";
                bd_tempo.Cmd.ExecuteNonQuery();
                // A sale invoice is kept while any remaining sale or delivery note refers to its
                // number, which is why bon_liv_vente is purged just before. The is not null
                // filters are there for the same NOT IN reason.
                bd_tempo.Cmd.CommandText = "delete from facture_vente where fv_date<@date_caisse and fv_fac_num not in (select v_fac from vente where v_fac is not null) and fv_fac_num not in (select blv_fac from bon_liv_vente where blv_fac is not null)";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from j_facture_vente ";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_facture_vente_deleted' )  enable trigger trig_facture_vente_deleted on facture_vente";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("ordres reparations");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_ordre_reparation_deleted' )  disable trigger trig_ordre_reparation_deleted on ordre_reparation";
                bd_tempo.Cmd.ExecuteNonQuery();
                // Repair orders without an exit date are never deleted, whatever their age.
                bd_tempo.Cmd.CommandText = "delete from ordre_reparation where or_date_sortie is not null and  or_date_sortie<@date_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_ordre_reparation";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_ordre_reparation_deleted' )  enable trigger trig_ordre_reparation_deleted on ordre_reparation";
                bd_tempo.Cmd.ExecuteNonQuery();

                // The stock cut-off is the date part of the stock editor, compared with <=, so
                // records dated on the chosen day go too.
                bd_tempo.AjouterParam("@date_stock", rectifs_ultraDateTimeEditor1.DateTime.Date);
                AfficherPurger("positions stock");
                //stock
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_position_stock_deleted' )  disable trigger trig_position_stock_deleted on position_stock";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from position_stock where ps_date <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_position_stock where jps_date  <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_position_stock_deleted' )  enable trigger trig_position_stock_deleted on position_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                AfficherPurger("rectifs");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_modif_stock_article_deleted' )  disable trigger trig_modif_stock_article_deleted on modif_stock_article";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from modif_stock_article where msa_date_appli <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_modif_stock_article";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_modif_stock_article_deleted' )  enable trigger trig_modif_stock_article_deleted on modif_stock_article";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("transferts");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_transfert_article_deleted' )  disable trigger trig_transfert_article_deleted on transfert_article";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = "delete from transfert_article where ta_date_appli <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_transfert_article where jta_date_appli  <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_transfert_article_deleted' )  enable trigger trig_transfert_article_deleted on transfert_article";
                bd_tempo.Cmd.ExecuteNonQuery();
                AfficherPurger("inventaires");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_inventaire_deleted' )  disable trigger trig_inventaire_deleted on inventaire";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_elem_inventaire_deleted' )  disable trigger trig_elem_inventaire_deleted on elem_inventaire";
                bd_tempo.Cmd.ExecuteNonQuery();


                // Inventories are cut by inv_date, while j_elem_inventaire below is cut only by
                // journal age.
                bd_tempo.Cmd.CommandText = "delete from inventaire where inv_date <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_inventaire where jinv_date  <=@date_stock or j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_elem_inventaire where  j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_inventaire_deleted' )  enable trigger trig_inventaire_deleted on inventaire";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_elem_inventaire_deleted' )  enable trigger trig_elem_inventaire_deleted on elem_inventaire";
                bd_tempo.Cmd.ExecuteNonQuery();


                AfficherPurger("jaugeages");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_JAUGEAGE_deleted' )  disable trigger trig_JAUGEAGE_deleted on JAUGEAGE";
                bd_tempo.Cmd.ExecuteNonQuery();


                // Gauge readings are cut by JAUG_date, and their journal either by the recorded
                // date or by age.
                bd_tempo.Cmd.CommandText = "delete from JAUGEAGE where JAUG_date <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_JAUGEAGE where jJAUG_date  <=@date_stock or j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_JAUGEAGE_deleted' )  ENable trigger trig_JAUGEAGE_deleted on JAUGEAGE";
                bd_tempo.Cmd.ExecuteNonQuery();


                AfficherPurger("dispatch");
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_dispatch_deleted' )  disable trigger trig_dispatch_deleted on dispatch";
                bd_tempo.Cmd.ExecuteNonQuery();


                bd_tempo.Cmd.CommandText = "delete from dispatch where d_date <=@date_stock";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete from j_dispatch where jd_date  <=@date_stock or j_date<=@datean";
                bd_tempo.Cmd.ExecuteNonQuery();
                // j_elem_dispatch is emptied completely, with no date filter.
                bd_tempo.Cmd.CommandText = "delete from j_elem_dispatch";
                bd_tempo.Cmd.ExecuteNonQuery();
                bd_tempo.Cmd.CommandText = @" if exists ( SELECT name FROM sys.triggers    WHERE name like 'trig_dispatch_deleted' )  enable trigger trig_dispatch_deleted on dispatch";
                bd_tempo.Cmd.ExecuteNonQuery();

                AfficherPurger("caisses");
                // Tills are deleted last, after every table that selected rows through the caisse
                // subqueries has been purged; from here on those subqueries would no longer find
                // these ids.
                bd_tempo.Cmd.CommandText = "delete  from caisse where cais_fin<@date_caisse";
                bd_tempo.Cmd.ExecuteNonQuery();

                bd_tempo.Cmd.CommandText = "delete  from j_caisse where jcais_fin<@date_caisse or j_date<@datean";
                bd_tempo.Cmd.ExecuteNonQuery();


                // Stops the timer and returns the bar to continuous style before committing.
                timer1.Enabled = false;

                AfficherPurger("TERMINE");
                progressBar1.Style = ProgressBarStyle.Continuous;
                // Commit makes all the deletions permanent at once; until this call succeeds, a
                // database error rolls the whole purge back.
                bd_tempo.Trans.Commit();
                bd_tempo.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans is null when the failure happened before BeginTransaction, for instance if
                // Open failed, hence the null-conditional call. Otherwise every deletion made so
                // far is undone.
                bd_tempo.Trans?.Rollback();
                bd_tempo.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NUMERO_FORM);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions, such as a non-numeric year in the text box or no row for
                // exercise N+1, are logged and reported as a failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NUMERO_FORM.ToString());

                return false;
            }
            finally
            {

                // Runs on every path, including success and cancellation; in ADO.NET, Close on a
                // connection that is already closed or was never opened does nothing.
                bd_tempo.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// The bool returned by Purger is ignored; the user has already seen a message on success
        /// or cancellation.
        /// </summary>
        private void Purger_button1_Click(object sender, EventArgs e)
        {

            Purger();
        }

        /// <summary>
        /// Defaults are applied on Load, so they replace the dates set in the designer.
        /// </summary>
        private void Form_Purge_Donnees_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The timer is enabled at the start of Purger and disabled just before the commit; each
        /// tick repaints the progress bar.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            progressBar1.Refresh();
        }
    }
}
