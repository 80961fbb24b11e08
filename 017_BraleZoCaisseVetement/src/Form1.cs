/*
 * Main MDI window of the till program. The constructor runs login and the licence check, then the
 * data migration, the optional update check, the background logo and the window title. Form1_Load
 * then calls Raz. Raz archives old tills, reloads the company, agency and settings tables, and
 * makes sure a current till exists. Which rule it follows for that depends on
 * Class_params.option_caisse: "M" keeps one till open across days, "J" opens a new one per day.
 * Raz then adjusts the ribbon to the user's level and applies scheduled prices.
 * Charger_caisses_non_clot stores the current till id and end time in Class_params.caisse_jour and
 * fin_caisse_jour, and those values are what the ribbon handlers pass to the sales, transfer and
 * control forms, so it must run before those menus are used.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.ComptaPaye.COMPTA;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.GestionCommerciale.caisse.controle;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.GestionCommerciale.clients;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.divers.transfert_usb;
using BraleZo.GestionCommerciale.FONCTIONS;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.GestionCommerciale.stocks.article.etiquettes;
using BraleZo.GestionCommerciale.stocks.inventaire;
using BraleZo.GestionCommerciale.stocks.meuble;
using BraleZo.GestionCommerciale.stocks.stk_min;
using BraleZo.GestionCommerciale.stocks.tranfert;
using BraleZo.GestionCommerciale.stocks.vetement;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinToolbars;
using Class_var = BraleZo.GestionCommerciale.Class_var;
using Form_config_poste = BraleZo.GestionCommerciale.Form_config_poste;

namespace BraleZo.CaisseVetement
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Splash form handed to the second constructor; it is only stored here.
        /// </summary>
        Form _splash;
        /// <summary>
        /// Id of the most recent till that has been stopped but not closed, set by
        /// Charger_caisses_non_clot; the "saisie_av" and "cont_av" menu entries open sales and
        /// sub-till control on this id.
        /// </summary>
        int _caisse_prec;
        /// <summary>
        /// Static and false by default, so the update check started by the constructor stays silent
        /// when nothing is new; the "autoupdate" menu entry sets it to true so a manual check
        /// reports that the program is up to date.
        /// </summary>
        static bool afficheMessage;
        /// <summary>
        /// Bare constructor: builds the controls only, with no login, migration or update check.
        /// </summary>
        public Form1()
        {
            InitializeComponent();


        }

        /// <summary>
        /// When login is true, a login dialog comes first. Any exception in the sequence is logged
        /// with the company name and program version, and the form is disposed.
        /// </summary>
        public Form1(Form splash,bool login)
        {
            try
            {
                InitializeComponent();
                _splash = splash;
                // With login false the login dialog and the licence check are skipped entirely and
                // the sequence goes straight to the data transfer.
                if (login)
                {
                    Form_login f = new Form_login();
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // A failed machine licence check only ends the program for users whose
                        // level is above 1; level 0 or 1 users carry on despite the failed check.
                        if (!ClassFonctions.VerifierIdMachineLicence())
                        {
                            // User levels run the other way from their numbers: a lower _niveau
                            // means more rights, as the later menu hiding shows.
                            if (BraleZo.Utilisateur.Class_user._niveau > 1)
                            {
                                MessageBox.Show("L'application va s'arreter...");
                                this.Dispose();
                                System.Windows.Forms.Application.Exit();
                            }
                        }
                    }
                    else
                    {
                        // Cancelling the login dialog disposes the window and asks the application
                        // to exit.
                        this.Dispose();
                        System.Windows.Forms.Application.Exit();
                    }
                }
                // Runs the migration step (see Transfert_donnees) before anything reads the till
                // tables.
                Transfert_donnees();
                // The automatic update check at startup needs both the AutoUpdate setting and the
                // _actif flag; the handler is attached before Start so the result is delivered to
                // AutoUpdaterOnCheckForUpdateEvent.
                if (Class_parametres.AutoUpdate && Class_parametres._actif)
                {
                    AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;
                    AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/CaisseVetement.xml");
                }

                string fichierEnteteMag = "";
                // A server of "." means a local database, where ClassBD.rep is used as it is; for
                // any other server every colon is stripped from rep before LOGOS\logo_fond.jpg is
                // appended.
                if (Class_var.Get_serveur() == ".")
                    fichierEnteteMag = ClassBD.rep + @"LOGOS\logo_fond.jpg";
                else
                    fichierEnteteMag = ClassBD.rep.Replace(":", "") + @"LOGOS\logo_fond.jpg";
                // The logo is optional; when the file is absent the form keeps its plain
                // background colour.
                if (System.IO.File.Exists(fichierEnteteMag))
                {
                    this.BackgroundImage = System.Drawing.Image.FromFile(fichierEnteteMag);
                    this.BackgroundImageLayout = ImageLayout.Stretch;
                }
                // Title is company name, agency name and the current user's login in brackets. The
                // login comes from the first utilisateur row whose util_id matches Class_user._id;
                // if no row matches, indexing [0] throws and the catch below disposes the form.
                this.Text = Class_societe._nom_courant + " " + Class_agence.ag_nom_courant + "  - [ " +
                            Class_params.data.gestion_comm1.utilisateur.Select("util_id=" + Class_user._id)[0]["util_login"] +
                            " ]";
             }
            catch (Exception ex)
            {
                // Any failure during startup is logged and the form is disposed rather than shown
                // half-initialised.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
                this.Dispose();

            }
        }

        /// <summary>
        /// Only acts on till workstations (Class_params.caisse). It runs the Form_maj_degrade
        /// update without showing the form, and the using block disposes that form afterwards.
        /// Errors are logged and do not stop startup.
        /// </summary>
        private void Transfert_donnees()
        {
            try
            {
                if (Class_params.caisse)
                {
                    //transfert des données de l'ancienne version dans la nvelle
                    using (BraleZo.GestionCommerciale.divers.Form_maj_degrade f = new BraleZo.GestionCommerciale.divers.Form_maj_degrade())
                    {
                        f.Maj();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
            }
           
        }

        /// <summary>
        /// Called from Raz after the till tables are loaded, so the level-5 shortcut at the end can
        /// open the sales form on the current till. Every step is wrapped, so a missing ribbon key
        /// is logged rather than crashing the load.
        /// </summary>
        private void Affiche_menus()
        {
            try
            {
                // The first status panel shows the database and program versions recorded by
                // Form_maj plus the assembly version; the second shows Application.ProductVersion.
                ultraStatusBar1.Panels[0].Text = "Gestatio V.2 (Bd : " + BraleZo.ComptaPaye.DIVERS.Form_maj.version_bd.ToString() +
                                                 " Prog : " +
                                                 BraleZo.ComptaPaye.DIVERS.Form_maj.version_programme.ToString() + "Maj : " +
                                                 Program.AppVersion + " [NORME]  )";
                ultraStatusBar1.Panels[1].Text = Application.ProductVersion;
                // With the sub-till option on (anything but "N") the "cont_sous_caisse" button is
                // shown. With "N" it is removed from the group by index, not merely hidden, so
                // later code must not look it up by key in that group.
                if (Class_params.option_sous_caisse != "N")
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"].SharedProps
                        .Visible = true;
                else ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools.RemoveAt(
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["cont_sous_caisse"].Index);
                // A "librairie" company gets the author/publisher book list and loses the DIVERS
                // group of the CAISSE tab; a "vetement" company keeps DIVERS visible. Any other
                // type leaves both at their designer state.
                if (Class_societe._type_societe == "librairie")
                {
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Tools["Liste Livre par auteur et editeur"].SharedProps.Visible = true;
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["DIVERS"].Visible = false;
                }
                else if (Class_societe._type_societe == "vetement")
                {
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["DIVERS"].Visible = true;
                }
                // On a remote database server the backup group on the DIVERS tab is hidden, so
                // backups are only offered where the database is local (".").
                if (BraleZo.ComptaPaye.Class_var.Get_serveur() != ".") ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["bd"].Visible = false;

                // The thresholds stack: level 2 loses ADMIN, level 3 also loses PARAMETRES, level
                // 4 also loses the STATS tab, and level 5 or more gets the minimised ribbon and
                // the sales screen below.
                if (Class_user._niveau > 1) ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["ADMIN"].Visible = false;
                if (Class_user._niveau > 2)
                {
                    ultraToolbarsManager1.Ribbon.Tabs["DIVERS"].Groups["PARAMETRES"].Visible = false;
                }
                if (Class_user._niveau > 3)
                {
                    ultraToolbarsManager1.Ribbon.Tabs["STATS"].Visible = false;
                }
                // For the most restricted users the ribbon is collapsed and a sales window on
                // Class_params.caisse_jour is opened straight away as an MDI child.
                if (Class_user._niveau > 4)
                {
                    ultraToolbarsManager1.Ribbon.IsMinimized = true;
                    Form_vente f = new Form_vente(Class_params.caisse_jour);
                    if (!f.IsDisposed)
                    {
                        f.MdiParent = this;
                        f.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
            }

        }

        /// <summary>
        /// Startup sequence run from Form1_Load. It archives old tills, shows pending messages,
        /// reloads reference tables, then deletes empty tills and settles the current till on till
        /// workstations. Last it configures the menus and applies the prices valid today. The order
        /// matters because Affiche_menus reads the current till id set by Charger_caisses_non_clot.
        /// </summary>
        private void Raz()
        {
            try
            {
                //on met à jour variables pour des infos au qd on entre dans certaines fenetres
                ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The archive step runs in one transaction so that the trigger disable, the update
                // and the re-enable either all commit or all roll back on a database error.
                try
                {
                    c.Cmd.Connection.Open();
                    c.Trans = c.Cmd.Connection.BeginTransaction();
                    c.Cmd.Transaction = c.Trans;
                    // Loads the current user's data on the same connection and transaction before
                    // the till update.
                    ClassBD.ChargerUtilCour(c, Class_user._id);
                    //On réinitialise les caisses ouvertes depuis longtemps
                    c.Cmd.CommandText = "disable trigger trig_caisse_updated on caisse";
                    c.Cmd.ExecuteNonQuery();
                    // Every till except the one with the highest cais_id is marked stopped ('O').
                    // The trigger on caisse is disabled around this statement so the mass update
                    // does not fire it, and re-enabled before commit.
                    c.Cmd.CommandText = "update caisse set cais_arrete='O' where cais_id <(select max(cais_id) from caisse) ";
                    c.Cmd.ExecuteNonQuery();
                    c.Cmd.CommandText = "enable trigger trig_caisse_updated on caisse";
                    c.Cmd.ExecuteNonQuery();
                    // Only a DbException rolls back; any other exception is logged without
                    // rollback, and finally always closes the connection.
                    c.Trans.Commit();
                }
                catch (System.Data.Common.DbException ex)
                {
                    // Rollback undoes the update and also the trigger disable, so the trigger is
                    // never left switched off after a database failure.
                    c.Trans.Rollback();
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
                }
                finally
                {
                    c.Cmd.Connection.Close();
                }

                //afiichage messages
                Messages();
                // These fills refresh the form's own gestion_comm1 copy of societe, agence and
                // PARAMETRAGE; the shared data in Class_params.data is filled separately.
                societeTableAdapter1.Fill(gestion_comm1.societe);
                agenceTableAdapter2.Fill(gestion_comm1.agence);
                parametrageTableAdapter1.Fill(gestion_comm1.PARAMETRAGE);
                // Empty-till cleanup and till selection happen only on till workstations; other
                // workstations skip straight to menus and prices.
                if (Class_params.caisse)
                {
                    BraleZo.GestionCommerciale.Form1.Supprimer_caisses_vides();
                    Charger_caisses_non_clot();
                }

                // Menus come after the till has been chosen, and prices after the menus; a price
                // failure is handled inside Charger_nvos_prix and does not undo the menu setup.
                Affiche_menus();
                Charger_nvos_prix();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);

            }
        }

        /// <summary>
        /// Public so other code can refresh it; also re-run after a till stop, after creating an
        /// accounting year, and recursively in "J" mode after a new till is inserted. Loads the
        /// non-closed tills into the shared dataset and all tills into the local one. It sets the
        /// previous-till caption, then applies option "M" or "J" to find or create the current
        /// till. Any other option value leaves caisse_jour unchanged.
        /// </summary>
        public void Charger_caisses_non_clot()
        {
            try
            {
                // The shared dataset gets only non-closed tills, while the local caisse table
                // below is filled with the adapter's full Fill, which is what the max-id and
                // status selects work on.
                BraleZo.GestionCommerciale.Class_params.data.caisseTableAdapter1.Fillnonclot(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.caisse);
                caisseTableAdapter2.Fill(gestion_comm1.caisse);
                // A till that is stopped (cais_arrete set) but not closed (no cais_date_cloture)
                // becomes the previous till. With several, the highest cais_id wins and its end
                // date goes into the caption.
                if (gestion_comm1.caisse.Select("cais_arrete is not null and cais_date_cloture is null").Length > 0)
                {
                    DataRow r =
                        gestion_comm1.caisse.Select("cais_arrete is not null and cais_date_cloture is null", "cais_id desc")[0];
                    // Stored for the "saisie_av" and "cont_av" entries, which work on this till
                    // instead of the current one.
                    _caisse_prec = Convert.ToInt32(r["cais_id"]);
                    DateTime d = Convert.ToDateTime(r["cais_fin"]);
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["av_dern_caisse"].Caption = "AVANT DERNIERE CAISSE : " + _caisse_prec.ToString() + "(" + d.ToShortDateString() + ")";
                }
                else ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["av_dern_caisse"].Visible = false;
                //si pas de caiss ouverte ,on en ouvre une (en supprimant les caisses vides de moins d'un mois
                if (Class_params.option_caisse == "M")
                {
                    // No till with a null cais_arrete means none is open, so a new one is created;
                    // otherwise the open one becomes the current till.
                    if (gestion_comm1.caisse.Select("cais_arrete is null").Length == 0)
                    {
                        //on calcule l'indice de la nvelle caisse
                        int premc = 200 + Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2, 2));
                        // The base id for the year is 200 plus the last two digits of the current
                        // year, times 10000. For a year ending in 24 that gives 224 then 2240000,
                        // so the first till of that year becomes 2240001 after the increment
                        // below.
                        premc = premc * 10000;
                        int id_caisse = 0;
                        DateTime fin_caisse = Class_params.date_null;
                        // The select "cais_id>=max(cais_id)" returns the row with the highest id;
                        // its id and end time seed the new till. An empty table falls back to the
                        // year's base number with no previous end.
                        if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length > 0)
                        {
                            id_caisse = Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
                            fin_caisse =
                                Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
                        }
                        else id_caisse = premc;
                        //si premier pas de caisse dans la base , on prend le porchain numero dispo dans l'année en cours
                        if (Class_params.compta)
                        {
                            // Only with accounting enabled is the id forced into the accounting
                            // year's range, and that needs a current year end; outside accounting
                            // the new id simply follows the highest existing one.
                            if (Class_societe._date_fin_exo_courant !=
                                Class_params.date_null)
                            {
                                // Base id for the year after the current accounting year ends,
                                // built the same way. A year end whose year ends in 24 gives (200
                                // + 25) × 10000 = 2250000.
                                int premc_next_year = (200 + Convert.ToInt32((Class_societe._date_fin_exo_courant.Year + 1)
                                                          .ToString()
                                                          .Substring(2, 2))) * 10000;

                                // Once today is past the accounting year end, ids below the next
                                // year's range jump to its base, so tills of the new year start at
                                // base + 1.
                                if (DateTime.Today > Class_societe._date_fin_exo_courant && id_caisse < premc_next_year)
                                {
                                    id_caisse = premc_next_year;
                                }
                                // Never goes below the current calendar year's base: a highest id
                                // of 2230042 when premc is 2240000 becomes 2240000, then 2240001.
                                if (premc > id_caisse)id_caisse = premc;
                            }
                            else
                            {
                                // Without a current accounting year no till is created. The user
                                // is sent to the year creation form; if it returns OK the whole
                                // method runs again, and in every case this call returns early
                                // without updating the caption.
                                MessageBox.Show("Vous devez definir un exercice comptable !");
                                using (Form_creation_exercice lastExo = new Form_creation_exercice()) 
                                {
                                    if (lastExo.ShowDialog()==DialogResult.OK)
                                    {
                                        Charger_caisses_non_clot();
                                    }
                                }
                                return; }
                        }
                        // The new id is the highest id (or base) plus one: highest 2240041 gives
                        // 2240042.
                        Class_params.caisse_jour = ++id_caisse;
                        // With no previous till the end is today at 23:59, since today's midnight
                        // plus one day minus one minute. Otherwise it is the previous end plus one
                        // day, keeping its time.
                        Class_params.fin_caisse_jour = (fin_caisse == Class_params.date_null)
                            ? DateTime.Today.AddDays(1).AddMinutes(-1)
                            : fin_caisse.AddDays(1);
                        // The insert creates an open till: cais_arrete, closure date, closing user
                        // and company are all null. It uses the same end time stored in
                        // fin_caisse_jour.
                        ClassBD d = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                            Class_var.Get_instance());
                        d.Cmd.CommandText =
                            "insert into caisse  (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc) values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture, @cais_util_clot,@cais_soc)";
                        d.AjouterParam("@cais_id", Class_params.caisse_jour);
                        d.AjouterParam("@cais_fin",
                            (fin_caisse == Class_params.date_null)
                                ? DateTime.Today.AddDays(1).AddMinutes(-1)
                                : fin_caisse.AddDays(1));
                        d.AjouterParam("@cais_arrete", System.DBNull.Value);
                        d.AjouterParam("@cais_date_cloture", System.DBNull.Value);
                        d.AjouterParam("@cais_util_clot", System.DBNull.Value);
                        d.AjouterParam("@cais_soc", System.DBNull.Value);
                        try
                        {
                            d.Cmd.Connection.Open();
                            d.Cmd.ExecuteNonQuery();
                            // The shared non-closed list is refreshed after the insert. A failed
                            // insert is logged, but caisse_jour already holds the new id.
                            BraleZo.GestionCommerciale.Class_params.data.caisseTableAdapter1.Fillnonclot(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.caisse);
                        }
                        catch (Exception es)
                        {
                            ClassErreur.Erreur("Problème ! Création nouvelle caisse annulée !\n" + es.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
                        }
                        finally
                        {
                            d.Cmd.Connection.Close();
                        }
                       
                    }
                    else
                    {
                        // An open till exists: the first row with a null cais_arrete becomes the
                        // current till, and its end becomes fin_caisse_jour.
                        Class_params.caisse_jour = Convert.ToInt32(
                            gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_id"]);
                        DateTime dt = Convert.ToDateTime(gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
                        Class_params.fin_caisse_jour = dt;
                        //on regarde si la date de fin de caisse n'est pas derrière aujourd'hui , sinon on l'avance
                        if (dt < DateTime.Today)
                        {
                            string ventes = "";
                            // The end is already in the past, so the till's sales are loaded to
                            // tell the user how far they reach. FillByheur fills the shared vente
                            // table for the current till.
                            BraleZo.GestionCommerciale.Class_params.data.venteTableAdapter1.FillByheur(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.vente,
                                                                      BraleZo.GestionCommerciale.Class_params.caisse_jour);
                            if (BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.vente.Rows.Count > 0)
                            {
                                ventes = "\nIl y a des ventes dans la caisse du jour allant du "
                                         + BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.vente.Select("v_date<=min(v_date)")[0]["v_date"] +
                                         " au " +
                                         BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.vente.Select("v_date>=max(v_date)")[0]["v_date"] + "." +
                                         "\nAssurez vous de ne pas devoir arréter cette caisse avant d'enregistrer de nouvelles ventes aujourd'hui...";
                            }
                            else
                            {
                                ventes =
                                    "\nIl n'y a aucune vente dans la caisse du jour. Vous pouvez donc changer la date de fin sans problème... ";
                            }

                            // With several sales the message gives the dates of the earliest and
                            // latest one. Only on Yes is the open till's end moved to today at the
                            // same hour and minute; on No the past end is kept.
                            if (
                                MessageBox.Show("La fin de la caisse est prévue pour le " + dt.ToLongDateString() + " à " +
                                                dt.ToShortTimeString() + " H.\nOr  Nous sommes le " + DateTime.Today.ToLongDateString() +
                                                "." + ventes + "\nDésirez vous changer la date de la fin de la caisse pour la date d'aujourd'hui ?", "CONTROLE DATE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                                                        Class_var.Get_instance());
                                c.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_arrete is null";
                                // Keeps the clock time and changes only the day: an end of 19:30
                                // two days ago becomes 19:30 today.
                                DateTime d =
                                DateTime.Today.AddHours(dt.Hour).AddMinutes(
                                    dt.Minute);
                                c.AjouterParam("@fin", d);
                                Class_params.fin_caisse_jour = d;
                                try
                                {
                                    c.Cmd.Connection.Open();
                                    c.Cmd.ExecuteNonQuery();
                                    c.Cmd.Connection.Close();
                                    BraleZo.GestionCommerciale.Class_params.data.caisseTableAdapter1.Fillnonclot(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.caisse);
                                }
                                catch (Exception es)
                                {
                                    ClassErreur.Erreur("ERREUR ! Changement de date de fin de caisse annulé.\n" + es.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
                                }
                                finally
                                {
                                    c.Cmd.Connection.Close();
                                }
                            }
                        }
                    }
                    // The caption is refreshed on every non-returning path of "M" mode, showing
                    // the current till id and its end date.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Caption = "CAISSE DU JOUR : " 
                                                                                 + Class_params.caisse_jour + "(" + Class_params.fin_caisse_jour.ToShortDateString() +  ")";
                }
                else if (Class_params.option_caisse == "J")
                {
                    //on ouvre une nouvelle caisse (apres suppression des caisses vides des anciennes)mais on reprend la date de fin de la caisse en cours
                    if (gestion_comm1.caisse.Select("cais_arrete is null").Length == 0)
                    {
                        //on calcule l'indice de la nvelle caisse
                        int premc = 200 + Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2, 2));
                        // Same yearly base as in "M" mode, but here the floor is applied
                        // unconditionally, with no accounting check.
                        premc = premc * 10000;
                        int id_caisse = 0;
                        DateTime fin_caisse = BraleZo.GestionCommerciale.Class_params.date_null;
                        // Seeds the id and end time from the row with the highest cais_id, as in
                        // "M" mode.
                        if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length > 0)
                        {
                            id_caisse = Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
                            fin_caisse =
                                Convert.ToDateTime(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
                        }
                        else id_caisse = premc;
                        //si premier pas de caisse dans la base , on prend le porchain numero dispo dans l'année en cours
                        if (premc > id_caisse)id_caisse = premc;
                        // The new till id is the larger of the highest id and the base, plus one.
                        Class_params.caisse_jour = ++id_caisse;
                        // The in-memory end is today at the previous till's hour and minute. The
                        // stored cais_fin below uses the "previous end plus one day" rule, which
                        // gives a different day whenever the previous end is not yesterday.
                        Class_params.fin_caisse_jour = DateTime.Today.AddHours(fin_caisse.Hour).AddMinutes(fin_caisse.Minute);
                        ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                                                Class_var.Get_instance());
                        c.Cmd.CommandText =
                            "insert into caisse  (cais_id,cais_fin,cais_arrete,cais_date_cloture,cais_util_clot,cais_soc) values (@cais_id,@cais_fin,@cais_arrete,@cais_date_cloture, @cais_util_clot,@cais_soc)";
                        c.AjouterParam("@cais_id", Class_params.caisse_jour);
                        // Stored end: today at 23:59 when there was no previous till, else the
                        // previous end plus one day.
                        c.AjouterParam("@cais_fin",
                            (fin_caisse == Class_params.date_null)
                                ? DateTime.Today.AddDays(1).AddMinutes(-1)
                                : fin_caisse.AddDays(1));
                        c.AjouterParam("@cais_arrete", System.DBNull.Value);
                        c.AjouterParam("@cais_date_cloture", System.DBNull.Value);
                        c.AjouterParam("@cais_util_clot", System.DBNull.Value);
                        c.AjouterParam("@cais_soc", System.DBNull.Value);
                        try
                        {
                            c.Cmd.Connection.Open();
                            c.Cmd.ExecuteNonQuery();
                        }
                        catch (Exception es)
                        {
                            ClassErreur.Erreur("Problème ! Création nouvelle caisse annulée !\n" + es.ToString(),
                                Class_societe._nom_courant + " " + Program.AppVersion);
                        }
                        finally
                        {
                            c.Cmd.Connection.Close();
                        }
                    }
                    else
                    {
                        // Current till is the open till with the highest id, ordered by "cais_id
                        // desc". The end date is read from the first open row without an ordering.
                        Class_params.caisse_jour = Convert.ToInt32(
                            gestion_comm1.caisse.Select("cais_arrete is null", "cais_id desc")[0]["cais_id"]);

                        DateTime dt = Convert.ToDateTime(gestion_comm1.caisse.Select("cais_arrete is null")[0]["cais_fin"]);
                        Class_params.fin_caisse_jour = dt;
                        //on regarde si la date de fin de caisse n'est pas derrière aujourd'hui , sinon on l'avance
                        if (dt < DateTime.Today)
                        {
                            // An end date in the past is handled by checking whether the till has
                            // sales; in "J" mode sales mean the till is stopped and a new one
                            // opened, with no question asked.
                            BraleZo.GestionCommerciale.Class_params.data.venteTableAdapter1.FillByheur(gestion_comm1.vente,
                                                                      Class_params.caisse_jour);
                            if (gestion_comm1.vente.Rows.Count > 0)
                            {
                                //on archive la caisse du jour
                                //on arete la caisse en cours

                                ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                                        Class_var.Get_serveur(),
                                                        Class_var.Get_instance());
                                // Marks all open tills as stopped. The @fin parameter is added now
                                // but is only used by the insert that follows on the same command.
                                c.Cmd.CommandText = "update caisse set cais_arrete='O' where cais_arrete is null";
                                DateTime d =
                                    DateTime.Today.AddHours(dt.Hour).AddMinutes(
                                        dt.Minute);
                                Class_params.fin_caisse_jour = d;
                                c.AjouterParam("@fin", d);
                                try
                                {
                                    c.Cmd.Connection.Open();
                                    c.Cmd.ExecuteNonQuery();
                                    // The new till row sets only id and end time (today at the old
                                    // end's hour and minute), leaving the other columns to their
                                    // database defaults.
                                    c.Cmd.CommandText = "insert into caisse  (cais_id,cais_fin) values (@cais_id,@fin)";
                                    //on calcule l'indice de la nvelle caisse
                                    int premc = 200 + Convert.ToInt32(DateTime.Now.Year.ToString().Substring(2, 2));
                                    premc = premc*10000;
                                    int id_caisse = 0;
                                    DateTime fin_caisse = Class_params.date_null;
                                    if (gestion_comm1.caisse.Select("cais_id>=max(cais_id)").Length > 0)
                                    {
                                        id_caisse =
                                            Convert.ToInt32(gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_id"]);
                                        fin_caisse =
                                            Convert.ToDateTime(
                                                gestion_comm1.caisse.Select("cais_id>=max(cais_id)")[0]["cais_fin"]);
                                    }
                                    else id_caisse = premc;
                                    //si premier pas de caisse dans la base , on prend le porchain numero dispo dans l'année en cours
                                    if (premc > id_caisse) id_caisse = premc;
                                    // Id rule as above. It reads the local caisse table as loaded
                                    // before the update, so the highest id is unchanged by the
                                    // stop.
                                    Class_params.caisse_jour = ++id_caisse;
                                    c.AjouterParam("@cais_id", Class_params.caisse_jour);

                                    c.Cmd.ExecuteNonQuery();
                                    c.Cmd.Connection.Close();
                                    caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
                                    // Reloads and runs the whole method again, so the new till is
                                    // picked up as the open one and the captions are rebuilt.
                                    Charger_caisses_non_clot();
                                }
                                catch (Exception es)
                                {
                                    ClassErreur.Erreur(
                                        "ERREUR ! Changement de date de fin de caisse annulé.\n" + es.ToString(),
                                        Class_societe._nom_courant + " " + Program.AppVersion);
                                }
                                finally
                                {
                                    c.Cmd.Connection.Close();
                                }
                            }
                            else
                            {
                                // No sales in the old till, so it is kept and only its end moves
                                // to today at the same time, as in "M" mode but without asking.
                                ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                                                        Class_var.Get_instance());
                                c.Cmd.CommandText = "update caisse set cais_fin=@fin where cais_arrete is null";
                                DateTime d =
                                    DateTime.Today.AddHours(dt.Hour).AddMinutes(
                                        dt.Minute);
                                Class_params.fin_caisse_jour = d;
                                c.AjouterParam("@fin", d);
                                try
                                {
                                    c.Cmd.Connection.Open();
                                    c.Cmd.ExecuteNonQuery();
                                    c.Cmd.Connection.Close();
                                    caisseTableAdapter2.Fillnonclot(gestion_comm1.caisse);
                                }
                                catch (Exception es)
                                {
                                    ClassErreur.Erreur("ERREUR ! Changement de date de fin de caisse annulé.\n" + es.ToString(), Class_societe._nom_courant + " " + Program.AppVersion);
                                }
                                finally
                                {
                                    c.Cmd.Connection.Close();
                                }
                            }

                        }
                    }
                    // Caption for "J" mode, same content as in "M" mode with a space before the
                    // bracket.
                    ultraToolbarsManager1.Ribbon.Tabs["CAISSE"].Groups["caisse_jour"].Caption = "CAISSE DU JOUR : "
                                                                                                + Class_params.caisse_jour + " (" + Class_params.fin_caisse_jour.ToShortDateString() + ")";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
                      
            }
        }

        /// <summary>
        /// Asks which sub-till of the given till to check, then opens the control form, but
        /// enforces the order of checks when the "S" sub-till option is on.
        /// </summary>
        private void Controler_sous_caisse(int caisse)
        {
            try
            {
                // The choice form can dispose itself in its constructor, so IsDisposed is checked
                // before showing; only an OK result leads to a control.
                using (Form_choix_sous_caisse f = new Form_choix_sous_caisse(caisse, true))
                {
                    if (!f.IsDisposed)
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            int scaisse = f.sous_caisse;
                            Class_params.data.sous_caisseTableAdapter1.Fill(gestion_comm1.sous_caisse);
                            Class_params.data.sous_caisseTableAdapter1.Fill(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse);
                            // Order checks apply only with sub-till option "S" and when
                            // index_litrage is not "L"; in every other case any chosen sub-till is
                            // opened directly (see the last else).
                            if (Class_params.option_sous_caisse == "S"&&Class_params.index_litrage!="L")
                            {
                                // Sub-till 1 or lower is always allowed. For a higher one, it is
                                // allowed if it is the lowest sub-till recorded for this till
                                // (smallest sc_id).
                                if (scaisse > 1)
                                {
                                    //pas de verif sir le 1 ,pas de sous caisse 0
                                    if (Convert.ToInt16(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse, "sc_id asc")[0]["sc_id"]) == scaisse)
                                    {
                                        Form_controle_caisse ff = new Form_controle_caisse(caisse, scaisse);
                                        if (!ff.IsDisposed)
                                            ff.ShowDialog();
                                    }
                                    else if ((BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_controle='O'")).Length
                                             > 0)
                                    {
                                        // Otherwise the highest checked sub-till (sc_controle 'O')
                                        // must be at least the sub-till just below the chosen one.
                                        // With 3 chosen, 1 and 2 existing, and 2 checked, 2 >= 2
                                        // so it opens; if only 1 is checked, the message names
                                        // sub-till 2. If none is checked at all, a general message
                                        // refuses.
                                        if (
                                            Convert.ToInt16(
                                                BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select(
                                                    "sc_caisse=" + caisse + " and sc_controle='O'",
                                                    "sc_id desc")[0][
                                                    "sc_id"]) >=
                                            Convert.ToInt16(
                                                BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select(
                                                    "sc_caisse=" + caisse + " and sc_id<" + scaisse.ToString(), "sc_id desc")[0]["sc_id"]))
                                        {
                                            Form_controle_caisse ff = new Form_controle_caisse(caisse, scaisse);
                                            if (!ff.IsDisposed)
                                                ff.ShowDialog();
                                        }
                                        else
                                            MessageBox.Show("Vous devez d'abord controler la sous caisse n° " +
                                                            BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.sous_caisse.Select("sc_caisse=" + caisse + " and sc_id<" + scaisse.ToString(), "sc_id desc")[0]
                                                            [
                                                                "sc_id"]);
                                    }
                                    else
                                        MessageBox.Show(
                                            "Vous ne pouvez pas controler cette sous caisse avant d'avoir controler les précédentes !");

                                }
                                else
                                {
                                    // Sub-till 1 or lower skips the order check.
                                    Form_controle_caisse ff = new Form_controle_caisse(caisse, scaisse);
                                    if (!ff.IsDisposed)
                                        ff.ShowDialog();
                                }
                            }
                            else
                            {
                                // Without order checks every chosen sub-till opens directly.
                                Form_controle_caisse ff = new Form_controle_caisse(caisse, scaisse);
                                if (!ff.IsDisposed)
                                    ff.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
            }
        }

        /// <summary>
        /// Copies every sale price valid now into article.art_puvttc in one transaction. Any error
        /// rolls the whole batch back, so articles keep their previous prices rather than a partial
        /// update.
        /// </summary>
        private void Charger_nvos_prix()
        {
            ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Fills the local prix_vente table with the adapter's Fill.
                prix_venteTableAdapter1.Fill(gestion_comm1.prix_vente);
                c.Cmd.Connection.Open();
                c.Trans = c.Cmd.Connection.BeginTransaction();
                c.Cmd.Transaction = c.Trans;
                // One parameterised update is reused for every price; its two parameters start as
                // null and are overwritten per row.
                c.Cmd.CommandText = " update article set art_puvttc=@pv  where art_id=@art ";
                c.AjouterParam("@pv", System.DBNull.Value);
                c.AjouterParam("@art", System.DBNull.Value);
                // A price counts as valid when its application date is on or before today and its
                // end date is null or after today. The filter compares the dates with
                // DateTime.Now.ToShortDateString() strings, and the select is run again at each
                // step of the loop and for each value read.
                for (int i = 0;
                    i <
                    gestion_comm1.prix_vente.Select("pv_date_application<='" +
                                                    DateTime.Now.ToShortDateString() + "' and (pv_date_fin is null or pv_date_fin>'" +
                                                    DateTime.Now.ToShortDateString() + "')").Length;
                    i++)
                {
                    c.Cmd.Parameters["@pv"].Value =
                        Convert.ToDecimal(
                            gestion_comm1.prix_vente.Select("pv_date_application<='" +
                                                            DateTime.Now.ToShortDateString() + "' and (pv_date_fin is null or pv_date_fin>'" +
                                                            DateTime.Now.ToShortDateString() + "')")[i]["pv_ttc"]);
                    c.Cmd.Parameters["@art"].Value =
                        Convert.ToInt32(
                            gestion_comm1.prix_vente.Select("pv_date_application<='" +
                                                            DateTime.Now.ToShortDateString() + "' and (pv_date_fin is null or pv_date_fin>'" +
                                                            DateTime.Now.ToShortDateString() + "')")[i]["pv_art"]);
                    c.Cmd.ExecuteNonQuery();
                }
                // Commit only after every valid price row has been written.
                c.Trans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback and logging on any failure; finally closes the connection whether or
                // not the transaction committed.
                c.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
            }
            finally
            {
                c.Cmd.Connection.Close();
            }
        }
        
        /// <summary>
        /// Run from Raz before the tables are reloaded. The agenda messages are modal and must be
        /// dismissed first; the minimum-stock alert that follows is modeless and owned by this
        /// window, so it stays above it while the user works.
        /// </summary>
        private void Messages()
        {
            // IsDisposed guards against a form that closes itself in its constructor, for instance
            // when there is nothing to show.
            using (Form_message_agenda g = new Form_message_agenda())
            {
                if (!g.IsDisposed)
                {
                    AddOwnedForm(g);
                    g.ShowDialog();
                }
            }
            // Not in a using block because it stays open after this method returns.
            Form_alerte_stock_min_mag h = new Form_alerte_stock_min_mag();
            if (!h.IsDisposed)
            {
                this.AddOwnedForm(h);
                h.Show();


            }
        }


        /// <summary>
        /// All loading work happens here rather than in the constructor, so it runs only once the
        /// window is being shown.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Raz();

        }

        /// <summary>
        /// Dispatches ribbon clicks by tool key. Most entries open an MDI child inside this window;
        /// a few open modal dialogs. Any exception from a form is logged and the window stays open.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                string clecmd = e.Tool.Key;
                // Keys are the tool keys from the designer, not the captions; a key with no case
                // here (for instance "Redevance TV" or "Encaissement réservation") ends in the
                // default message.
                switch (clecmd)
                {
                    case "saisie_vente":
                        Form_vente fvente = new Form_vente(Class_params.caisse_jour);
                        if (!fvente.IsDisposed)
                        {
                            fvente.MdiParent = this;
                            fvente.Show();

                        }
                        break;
                    case "cont_sous_caisse":
                        Controler_sous_caisse(Class_params.caisse_jour);
                        break;


                    // The stop form works on the current till. Only if it returns OK is the till
                    // control form opened with that same till id.
                    case "ARRET DE LA CAISSE":
                        //d'ouvrir la fenetre de arrêté caisse ou on asaise nbre cheque pour le point recup cheque
                        //puisop ouvrir le controle des caisses avec en plus nbre de cheques
                        int caisse = (Class_params.caisse_jour);
                        // Kept in an int before the dialogs because Charger_caisses_non_clot below
                        // may change Class_params.caisse_jour.
                        Form_arret_caisse_2 g = new Form_arret_caisse_2(caisse);
                        if (!g.IsDisposed)
                        {
                            if (g.ShowDialog() == DialogResult.OK)
                            {
                                Form_controle_caisse f = new Form_controle_caisse(caisse, true, false, true);
                                if (!f.IsDisposed)
                                {
                                    f.ShowDialog();
                                }
                            }
                        }


                        // Runs after a stop whatever the dialog result, so captions are refreshed
                        // and, in "M" mode, a new till is created if none is left open.
                        Charger_caisses_non_clot();
                        break;
                    // "saisie_av" and "cont_av" use _caisse_prec, the most recent
                    // stopped-but-unclosed till, which is 0 if none was found at load.
                    case "saisie_av":
                        Form_vente fvente2 = new Form_vente(_caisse_prec);
                        if (!fvente2.IsDisposed)
                        {
                            fvente2.MdiParent = this;
                            fvente2.Show();
                        }
                        break;
                    // Sub-till control on the previous till, with the same order rules as the
                    // current one.
                    case "cont_av":
                        Controler_sous_caisse(_caisse_prec);
                        break;
                    //Menu STOCK
                    case "REASSORT":
                        Form_fiche_reassort fr = new Form_fiche_reassort(false);
                        if (!fr.IsDisposed)
                        {
                            fr.MdiParent = this;
                            fr.Show();
                        }
                        break;
                    case "REASSORT LOCAL":
                        Form_fiche_reassort fr2 = new Form_fiche_reassort(true);
                        if (!fr2.IsDisposed)
                        {
                            fr2.MdiParent = this;
                            fr2.Show();
                        }
                        break;
                    case "Transf_agence":
                        Form_TRANSFERT ftr = new Form_TRANSFERT(Class_params.caisse_jour);
                        if (!ftr.IsDisposed)
                        {
                            ftr.MdiParent = this;
                            ftr.Show();
                        }
                        break;
                    case "Etiquette divers":
                        Form_edit_prix_impretiq fe = new Form_edit_prix_impretiq();
                        if (!fe.IsDisposed)
                        {
                            fe.MdiParent = this;
                            fe.Show();

                        }
                        break;
                    case "Liste Livre par auteur et editeur":
                        Form_liste_livre f12 = new Form_liste_livre();
                        if (!f12.IsDisposed)
                        {
                            f12.MdiParent = this;
                            f12.Show();

                        }
                        break;

                    case "liste_pv":
                        Form_liste_prix_vente_art_fam flpv = new Form_liste_prix_vente_art_fam();
                        if (!flpv.IsDisposed)
                        {
                            flpv.MdiParent = this;
                            flpv.Show();
                        }
                        break;
                    case "Etiquettes":
                        FormParamEtiquette fetiq = new FormParamEtiquette();
                        if (!fetiq.IsDisposed)
                        {
                            fetiq.MdiParent = this;
                            fetiq.Show();
                        }
                        break;
                    //sous menu inventaire
                    case "Inventaire manuel":
                        FormInventaireManuel fInvManu = new FormInventaireManuel();
                        if (!fInvManu.IsDisposed)
                        {
                            fInvManu.MdiParent = this;
                            fInvManu.Show();
                        }
                        break;

                    case "Liste des transferts / Réassorts":
                        // A positive _fourn_reassort opens the transfer list with its second
                        // argument set to true; otherwise the single-argument constructor is used.
                        if (Class_params._fourn_reassort > 0)
                        {
                            Form_liste_transferts flt = new Form_liste_transferts(0, true);
                            if (!flt.IsDisposed)
                            {
                                flt.MdiParent = this;
                                flt.Show();
                            }
                        }
                        else
                        {
                            Form_liste_transferts flt = new Form_liste_transferts(0);
                            if (!flt.IsDisposed)
                            {
                                flt.MdiParent = this;
                                flt.Show();
                            }
                        }
                        break;
                    case "list_commande_reassort":
                        Form_visu_reassort frea = new Form_visu_reassort(false);
                        if (!frea.IsDisposed)
                        {
                            frea.MdiParent = this;
                            frea.Show();
                        }
                        break;
                    case "etiq_code":
                        Form_edit_etiquettes_vetements fetq = new Form_edit_etiquettes_vetements();
                        if (!fetq.IsDisposed)
                        {
                            fetq.MdiParent = this;
                            fetq.Show();

                        }
                        break;
                    case "etiq_gen":
                        Form_edit_etiquette_vetement_code_unique fetq2 = new Form_edit_etiquette_vetement_code_unique();
                        if (!fetq2.IsDisposed)
                        {
                            fetq2.MdiParent = this;
                            fetq2.Show();


                        }
                        break;
                    case "Inventaire cipher lab":
                        Form_echange_cipher fv1 = new Form_echange_cipher();
                        if (!fv1.IsDisposed)
                        {
                            fv1.MdiParent = this;
                            fv1.Show();

                        }
                        break;
                    case "edit_fac":
                        Form_liste_fac_bl_vente fvent = new Form_liste_fac_bl_vente(true);
                        if (!fvent.IsDisposed)
                        {
                            fvent.MdiParent = this;
                            fvent.Show();

                        }
                        break;
                    case "fac_non_sold":
                        Form_liste_fac_non_soldees ffns = new Form_liste_fac_non_soldees();

                        if (!ffns.IsDisposed)

                        {
                            ffns.MdiParent = this;
                            ffns.Show();
                        }
                        break;
                    case "Agenda":
                        Form_agenda f2 = new Form_agenda();
                        if (!f2.IsDisposed)
                        {
                            f2.MdiParent = this;
                            f2.Show();
                        }
                        break;
                    case "Répertoire":
                        Form_repertoire f3 = new Form_repertoire();
                        if (!f3.IsDisposed)
                        {
                            f3.MdiParent = this;
                            f3.Show();
                        }
                        break;
                    // Opened modally with no owner or MDI parent, so the user must close it before
                    // returning to the main window.
                    case "Paramétrage du poste":

                        Form_config_poste fpaPoste = new Form_config_poste(false);
                        fpaPoste.ShowDialog();

                        break;
                    case "Informations société":
                        Form_infos_societe fis = new Form_infos_societe();
                        fis.MdiParent = this;
                        fis.Show();
                        break;
                    case "Paramétrage Options":
                        // Each admin entry has its own level check: options need level 0 or 1,
                        // activation code below 2, diagnostics below 4. Clicks from higher levels
                        // do nothing.
                        if (Class_user._niveau <= 1)
                        {
                            Form_parametrage fp = new Form_parametrage();

                            if (!fp.IsDisposed)

                            {
                                fp.Show();
                            }
                        }
                        break;
                    case "Diagnostique":
                        // Diagnostics opens as an MDI child; the activation code and
                        // company/agency forms are modal.
                        if (Class_user._niveau < 4)
                        {
                            Form_diagnostique fd = new Form_diagnostique();
                            if (!fd.IsDisposed)
                            {
                                fd.MdiParent = this;
                                fd.Show();
                            }
                        }
                        break;
                    case "Code Activation":
                        if (Class_user._niveau < 2)
                        {
                            Form_code_periode f = new Form_code_periode(true,false);
                            f.ShowDialog();

                        }
                        break;
                    case "Société/Agence":
                        Form_grille_societe g2 = new Form_grille_societe();
                        g2.ShowDialog();
                        break;


                    case "Recup cheques":
                        Form_recup_cheque_excel g3 = new Form_recup_cheque_excel();
                        if (!g3.IsDisposed)
                        {
                            g3.MdiParent = this;
                            g3.Show();
                        }
                        break;
                    // The backup form is shown modeless and outside the MDI area.
                    case "Sauvegarde":
                        var fs = new Form_sauvegarde();
                        fs.Show();
                        break;
                    // The same Form_transfert_caisse_serveur handles both directions; the two
                    // boolean arguments are swapped between sending and fetching, and both open
                    // modally.
                    case "Envoi des données vers le serveur":
                        Form_transfert_caisse_serveur fts = new Form_transfert_caisse_serveur(false, true);
                        if (!fts.IsDisposed)
                        {
                            fts.ShowDialog();
                        }
                        break;
                    case "Récupération des données du serveur":
                        Form_transfert_caisse_serveur ftsr = new Form_transfert_caisse_serveur(true,false);
                        if (!ftsr.IsDisposed)
                        {
                            ftsr.ShowDialog();
                        }
                        break;
                    case "Compteurs":
                        FormCompteur fc = new FormCompteur();
                        fc.MdiParent = this;
                        fc.Show();
                        break;
                    // A manual update check needs the _actif flag; without it the user is told to
                    // contact the supplier.
                    case "autoupdate":
                        if (Class_parametres._actif)
                        {
                            // Set before Start so the handler reports "up to date" for this manual
                            // check; it stays true for any later check.
                            afficheMessage = true;
                            // Unsubscribing twice then subscribing once leaves exactly one handler
                            // attached whether the startup check added it or not, since removing
                            // an absent handler does nothing; repeated clicks therefore never show
                            // the dialogs twice.
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent -= AutoUpdaterOnCheckForUpdateEvent;
                            AutoUpdaterDotNET.AutoUpdater.CheckForUpdateEvent += AutoUpdaterOnCheckForUpdateEvent;

                            AutoUpdaterDotNET.AutoUpdater.Start("https://updates.example/AutoUpdate/CaisseVetement.xml");
                        }
                        else
                        {
                            MessageBox.Show("Vous ne pouvez pas effectuer cette opération, Veuillez contacter votre fournisseur");
                        }
                        
                        break;

                    // Tools whose key has no case, including popup menus' placeholder entries,
                    // land here.
                    default:
                        MessageBox.Show("Menu pas implémenté !");
                        break;

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.AppVersion);
            }
        }
        /// <summary>
        /// Receives the update check result. A null result is treated as a connection failure; a
        /// newer version triggers a question, and on OK the update is downloaded.
        /// </summary>
        private  void AutoUpdaterOnCheckForUpdateEvent(AutoUpdaterDotNET.UpdateInfoEventArgs args)
        {
            // Null arguments mean the check could not be completed, so the error box is shown even
            // for the silent startup check.
            if (args != null)
            {
                // With an update available the question form shows the available and installed
                // versions.
                if (args.IsUpdateAvailable)
                {
                   
                    var updateForm = new AutoUpdaterDotNET.Form_AutoUpdateQuestion();
                    DialogResult dialogResult = updateForm.ShowDialog(args, "Nouvelle version disponible",
                        $@"La nouvelle version {args.CurrentVersion} est disponible. vous utilisez la version {args.InstalledVersion}.");

                    if (dialogResult.Equals(DialogResult.OK))

                    {
                        try
                        {
                            // The application exits only when DownloadUpdate returns true; a false
                            // result leaves the program running, and an exception is shown in a
                            // message box.
                            if (AutoUpdaterDotNET.AutoUpdater.DownloadUpdate(args))
                            {
                                System.Windows.Forms.Application.Exit();
                            }
                        }
                        catch (Exception exception)
                        {
                            MessageBox.Show(exception.Message, exception.GetType().ToString(), MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                }
                else
                {
                    // Up to date: the message appears only for a manual check (afficheMessage
                    // true), never for the silent check at startup.
                    if (afficheMessage) MessageBox.Show(@"Votre programme est à jour");
                }
            }
            else
            {
                // Connection failure message box, with the error icon and its own title.
                MessageBox.Show(
                    @"Problème de connexion au serveur. Veuillez vérifier votre connexion internet.",
                    @"La vérification de mise à jour a échoué", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Guards closing while MDI children are open. Users at or above the escape level cannot
        /// close at all; others must confirm. With no child open the form closes without asking.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only open MDI children count; owned forms such as the stock alert do not block
                // closing.
                if (MdiChildren.Length > 0)
                {
                    // The block applies only when _niveau_echap is set (above 0). With
                    // _niveau_echap 3, users of level 3 and above cannot close while children are
                    // open, levels 0 to 2 get the question.
                    if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap)
                    {
                        MessageBox.Show("Vous ne pouvez pas fermer le programme tant que toutes les fenètres ne sont pas fermées !");
                        e.Cancel = true;
                    }
                    else if (MessageBox.Show("Toutes les fenètres ne sont pas fermées !\n\nVous risquez de perdre des informations si vous n'avez pas sauvegardé vos données.Êtes vous sûr de vouloir fermer l'application?", "QUITTER ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // The question defaults to No (second button), so pressing Enter keeps the
                        // application open.
                        e.Cancel = true;
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.AppVersion);
            }
        }
    }
}
