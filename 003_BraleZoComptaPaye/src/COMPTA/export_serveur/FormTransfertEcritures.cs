/*
 * Copies validated local accounting entries, up to a chosen date, to a remote server database.
 * Each local account is translated to its server account through a mapping table, and the copied
 * entries are then flagged locally so later runs skip them. On load the form reads the remote
 * server settings and sets the cutoff date to today. The toolbar opens the server settings and
 * account mapping dialogs, and a separate button tests the remote connection. The export stops
 * unless the server address is set and every local account is mapped; the remote inserts and the
 * local flags run in two transactions, with the remote one committed first.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Excel;


namespace BraleZo.ComptaPaye.COMPTA.export_serveur
{

    /// <summary>
    /// Description : 
    /// 
    /// Ce programme permet de transférer les écritures locales vers un serveur distant
    /// 
    /// Chaque poste doit d'abord être mappé.
    /// 
    /// 
    /// </summary>
    public partial class FormTransfertEcritures : Form
    {

        public FormTransfertEcritures()
        {
            // The controls must exist before the colour scheme is applied to them.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);


        }


        /// <summary>
        /// Runs on form load, so the remote settings used by the test and the export are read
        /// before either button can be clicked.
        /// </summary>
        private void Raz()
        {
            try
            {
                FormParamBDServeur.ChargerInfosServeurCompta();
                // Time is dropped, so the default cutoff is today at midnight; the export compares
                // with the date part only.
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_user._version);

            }


        }

        /// <summary>
        /// Tests d'accès au serveur principal
        /// </summary>
        private void TestConnexion()
        {

            // The connection object is built from the remote settings before they are checked; an
            // empty address is caught just below, before any open is attempted.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), FormParamBDServeur._serveur_compta_catalog, FormParamBDServeur._serveur_compta_adresse, FormParamBDServeur._serveur_compta_instance);


            try
            {
                // With no address configured, the settings dialog opens modally and the test ends
                // without connecting; the finally block still runs.
                if (FormParamBDServeur._serveur_compta_adresse.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez d'abord configurer le serveur distant !");
                    FormParamBDServeur param = new FormParamBDServeur();
                    param.ShowDialog();
                    return;
                }

                Envoyer_status("Tentative de connexion au serveur...");
                // An open failure skips the success message and goes to the error handler.
                bd.Cmd.Connection.Open();
                MessageBox.Show("Connexion serveur OK");

                Envoyer_status("Tentative de fermeture de connexion ...");
                bd.Cmd.Connection.Close();

                Envoyer_status("");


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_user._version);

            }
            finally
            {
                // Reached on success, failure and the early return, so the connection is closed in
                // every case, even though the success path has already closed it once.
                bd.Cmd.Connection.Close();
            }



        }

        /// <summary>
        /// Envoyer les message de status pour informcer l'utlisateur sur une processus en cours 
        /// </summary>
        /// <param name="text"></param>

        private void Envoyer_status(string text)
        {
            // All work on this form runs on the UI thread, so Refresh repaints the label at once;
            // without it the message would not show until the work ended.
            try
            {
                this.status_ultraLabel2.Text = text;
                this.Refresh();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_user._version);

            }
        }

        /// <summary>
        /// copie les écritures de la sociétés locale vers la société serveur
        /// 
        /// </summary>
        public void ExporterEcritures()
        {
            string requete = "";
            // Two connections: one to the local company database, which is read and then flagged,
            // and one to the remote server, which receives the copies.
            ClassBD bd_local = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            ClassBD bd_distant = new ClassBD(Class_var.Get_bd_type(), FormParamBDServeur._serveur_compta_catalog, FormParamBDServeur._serveur_compta_adresse, FormParamBDServeur._serveur_compta_instance);
            try
            {
                // The same guard as the connection test: with no server address, the settings
                // dialog opens and nothing is exported.
                if (FormParamBDServeur._serveur_compta_adresse.Trim().Length == 0)
                {
                    MessageBox.Show("Vous devez d'abord configurer le serveur distant !");
                    FormParamBDServeur param = new FormParamBDServeur();
                    param.ShowDialog();
                    return;
                }
                Envoyer_status("Récupération du mappage des postes");
                // The left join keeps every local account, so an unmapped one comes back with a
                // null server account; DBNull.ToString gives an empty string, which the loop below
                // collects.
                bd_local.Cmd.CommandText = "select pc_poste,pc_intitule,mc_poste_serveur,mc_libelle_serveur " +
                                            " from plan_comptable left join mappage_compta " +
                                            " on pc_poste=mc_poste_local order by pc_poste asc ";
                bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                DataTable dtMapping = new DataTable();
                bd_local.DataAdapter.Fill(dtMapping);

                string postes_non_mappes = "";
                //je vérifie que tous les postes sont bien mappés sinon je propose pour définir le mappage des postes

                foreach (DataRow dr in dtMapping.Rows)
                {
                    if (dr["mc_poste_serveur"].ToString().Trim().Length == 0)
                    {
                        postes_non_mappes += dr["pc_poste"].ToString().Trim() + " " + dr["pc_intitule"].ToString().Trim() + ", ";
                    }

                }
                // Any unmapped account stops the export before the remote database is touched, and
                // the mapping form opens without blocking so the user can complete it.
                if (postes_non_mappes.Trim().Length > 0)
                {
                    MessageBox.Show("les postes suivants n'ont pas de correspondance : " + postes_non_mappes + " \n vous devez d'abord les définir.");
                    FormMappagePlanComptable param = new FormMappagePlanComptable();
                    param.Show();
                    return;
                }

                Envoyer_status("Récupération des écritures a transférer");

                //je récupère les écritures à transférer 
                bd_local.Cmd.CommandText = "select * from ecriture_comptable " +
                                            "where ec_exo_cpt is null " +
                                            "and ec_date_valid is not null " +
                                           "and ec_export_serveur is null and ec_date_ecr<=@date ";  //ne récupérer que les exercices a 'laffectation' on ne copie pas des écritures de rouvertures ou de report

                DataTable dt = new DataTable();
                // Only the date part is bound, so an entry dated on the cutoff day itself is
                // included.
                bd_local.AjouterParam("@date", fin_ultraDateTimeEditor1.DateTime.Date);
                bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                bd_local.DataAdapter.Fill(dt);
                // Used only for the progress text of the copy and marking loops.
                int total_row = dt.Rows.Count;

                //on requête pour insérer les écritures 
                string requete_insert =
                "insert into ecriture_comptable (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag,ec_date_valid,ec_date_piece,ec_num_ecr) " +
                " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref, @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,@ec_exo_cpt,@ec_lt,@ec_ag,@ec_date_valid,@ec_date_piece,@ec_num_ecr) ";

                // Inserts the server account only when it is absent, so reruns and many entries on
                // one account don't create duplicates.
                string requete_insert_plan_comptable = " if not exists (select pc_poste from plan_comptable where pc_poste=@pc_poste)  insert into plan_comptable (pc_poste,pc_intitule)  values (@pc_poste,@pc_intitule) ";


                Envoyer_status("Connexion au serveur distant...");



                // From here on, every remote write is inside one transaction, so a database error
                // rolls back all copied entries together.
                bd_distant.Cmd.Connection.Open();




                bd_distant.Trans = bd_distant.Cmd.Connection.BeginTransaction();
                bd_distant.Cmd.Transaction = bd_distant.Trans;
                ClassBD.ChargerUtilCour(bd_distant, Class_user._id);

                //création code analytique 
                bd_distant.AjouterParam("@ec_code_ana", FormParamBDServeur._serveur_code_ana);
                // Creates the server's analytic code if it is absent. The row insert below refers
                // to @ec_util and @ec_code_ana but the loop never adds them, so it relies on the
                // values added here staying on the command.
                bd_distant.Cmd.CommandText = " if not exists (select pa_code from plan_analytique where pa_code=@ec_code_ana)  insert into plan_analytique (pa_code,pa_intitule) values (@ec_code_ana,@pa_intitule) ";

                bd_distant.AjouterParam("@pa_intitule", Class_societe._nom_courant);
                bd_distant.AjouterParam("@ec_util", 0);
                bd_distant.Cmd.ExecuteNonQuery();

                //création journaux si il n'existe pas 
                bd_local.Cmd.CommandText = "select * from journal_comptable";
                DataTable dtJournaux = new DataTable();
                bd_local.DataAdapter.SelectCommand = bd_local.Cmd;
                // DataAdapter.Fill opens the closed local connection and closes it again, so no
                // explicit open is needed before the local transaction is started.
                bd_local.DataAdapter.Fill(dtJournaux);

                // Every local journal is copied if absent, so each ec_journal code used by an
                // entry exists on the server before the entries are inserted.
                bd_distant.Cmd.CommandText = " if not exists (select jc_code from journal_comptable where jc_code=@jc_code)  insert into journal_comptable (jc_code,jc_intitule) values (@jc_code,@jc_intitule) ";

                foreach (DataRow r in dtJournaux.Rows)
                {
                    //création du journal si besoin
                    bd_distant.AjouterParam("@jc_code", r["jc_code"]);
                    bd_distant.AjouterParam("@jc_intitule", r["jc_intitule"]);
                    bd_distant.Cmd.ExecuteNonQuery();

                }


                int increment = 0;
                foreach (DataRow r in dt.Rows)
                {

                    increment++;

                    Envoyer_status("Transfert des écritures : " + increment.ToString() + "/" + total_row.ToString());

                    //récupérer le poste mappé
                    int poste_mappage_serveur = Convert.ToInt32(dtMapping.Select("pc_poste=" + r["ec_poste"].ToString())[0]["mc_poste_serveur"]);

                    //réucpérer le libellé du poste mappé
                    string libelle_mappage_serveur = dtMapping.Select("pc_poste=" + r["ec_poste"].ToString())[0]["mc_libelle_serveur"].ToString().Trim();


                    //je crée le nouveau poste s'il n'existe pas
                    bd_distant.AjouterParam("@pc_poste", poste_mappage_serveur);
                    // The two lookups above find the entry's account in the mapping table; for
                    // example, ec_poste 411000 runs Select("pc_poste=411000") and takes the first
                    // row's mc_poste_serveur and label. The server account is created here before
                    // the entry that points to it.
                    bd_distant.AjouterParam("@pc_intitule", libelle_mappage_serveur);
                    bd_distant.Cmd.CommandText = requete_insert_plan_comptable;
                    bd_distant.Cmd.ExecuteNonQuery();



                    //je peux copier l'écriture

                    bd_distant.AjouterParam("@ec_poste", poste_mappage_serveur);
                    // The entry is copied with the mapped server account in place of the local
                    // one; the other fields come from the local row as they are.
                    bd_distant.AjouterParam("@ec_date_ecr", r["ec_date_ecr"]);
                    bd_distant.AjouterParam("@ec_journal", r["ec_journal"]);
                    bd_distant.AjouterParam("@ec_libelle", r["ec_libelle"]);
                    bd_distant.AjouterParam("@ec_ref", r["ec_ref"]);
                    bd_distant.AjouterParam("@ec_montant", r["ec_montant"]);
                    bd_distant.AjouterParam("@ec_deb_cred", r["ec_deb_cred"]);
                    bd_distant.AjouterParam("@ec_lettrage", r["ec_lettrage"]);
                    bd_distant.AjouterParam("@ec_date_let", r["ec_date_let"]);
                    bd_distant.AjouterParam("@ec_date_util", r["ec_date_util"]);
                    bd_distant.AjouterParam("@ec_exo_cpt", r["ec_exo_cpt"]);
                    bd_distant.AjouterParam("@ec_lt", r["ec_lt"]);
                    bd_distant.AjouterParam("@ec_ag", r["ec_ag"]);
                    bd_distant.AjouterParam("@ec_date_valid", r["ec_date_valid"]);
                    bd_distant.AjouterParam("@ec_date_piece", r["ec_date_piece"]);
                    bd_distant.AjouterParam("@ec_num_ecr", r["ec_num_ecr"]);
                    bd_distant.Cmd.CommandText = requete_insert;
                    bd_distant.Cmd.ExecuteNonQuery();







                }
                // The local flags are written only after every remote insert has run, so an error
                // during the copy leaves no local entry marked as sent.
                Envoyer_status("Marquage des écritures transférées");


                bd_local.Cmd.Connection.Open();
                bd_local.Trans = bd_local.Cmd.Connection.BeginTransaction();
                bd_local.Cmd.Transaction = bd_local.Trans;
                ClassBD.ChargerUtilCour(bd_local, Class_user._id);

                // Setting ec_export_serveur excludes these entries from the selection, which keeps
                // only rows where it is null, so a later run won't send them again.
                bd_local.Cmd.CommandText = "update ecriture_comptable set ec_export_serveur=1 where ec_id=@ec_id";
                increment = 0;
                foreach (DataRow r in dt.Rows)
                {

                    increment++;
                    Envoyer_status("Marquage des écritures : " + increment.ToString() + "/" + total_row.ToString());
                    bd_local.AjouterParam("@ec_id", r["ec_id"]);
                    bd_local.Cmd.ExecuteNonQuery();



                }

                // The remote transaction commits first, so a failure after this point can leave
                // entries copied to the server but not marked locally.
                bd_distant.Trans.Commit();

                bd_distant.Cmd.Connection.Close();

                bd_local.Trans.Commit();
                bd_local.Cmd.Connection.Close();

                MessageBox.Show("Envoi des données effectué avec succès!");


            }
            catch (System.Data.Common.DbException ex_sql)
            {
                // Only transactions that were actually started are rolled back; a failure before
                // either transaction began leaves Trans null and skips that branch.
                if (bd_local.Trans != null)
                {
                    bd_local.Trans.Rollback();
                    bd_local.Cmd.Connection.Close();
                }

                if (bd_distant.Trans != null)
                {
                    bd_distant.Trans.Rollback();
                    bd_distant.Cmd.Connection.Close();
                }

                ClassErreur.Erreur(requete + "\n" + ex_sql.ToString(), Class_societe._nom_courant + " " + Class_user._version);

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(requete + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Class_user._version);


            }
            finally
            {
                // Both connections are closed whatever the outcome, including the early returns
                // for a missing address or unmapped accounts.
                bd_distant.Cmd.Connection.Close();
                bd_local.Cmd.Connection.Close();
            }

        }



        /// <summary>
        /// Opens the remote server settings modally.
        /// </summary>
        private void Serveur_toolStripButton1_Click(object sender, EventArgs e)
        {
            FormParamBDServeur param = new FormParamBDServeur();
            param.ShowDialog();
        }

        /// <summary>
        /// Opens the account mapping modally, unlike the non-blocking copy the export opens when
        /// accounts are unmapped.
        /// </summary>
        private void Postes_toolStripButton1_Click(object sender, EventArgs e)
        {
            FormMappagePlanComptable param = new FormMappagePlanComptable();
            param.ShowDialog();
        }

        /// <summary>
        /// The export runs synchronously on the UI thread; the status label is the only feedback
        /// until it ends.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ExporterEcritures();
        }

        private void FormTransfertEcritures_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the remote settings and resets the cutoff date each time the form loads.
        /// </summary>
        private void FormTransfertEcritures_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Tests whether the remote server can be opened and closed, without reading or writing any
        /// data.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            TestConnexion();
        }
    }
}
